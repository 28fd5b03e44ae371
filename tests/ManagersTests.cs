/*
 * Each test first resets the static fields it asserts on, since other tests or runs leave them
 * set. It then adds a manager to a fresh GameObject, whose AddComponent sends Awake, and checks
 * the static engine state afterwards.
 */
using UnityEngine;
using UnityEngine.Rendering;
using Xunit;

// The engine's state is static, so the jobs are tested in one class, one at a time.
public class ManagersTests
{
    [Fact]
    public void AnalyticsIsInitializedOnAwake()
    {
        GoogleAnalyticsManager.initialized = false;
        new GameObject().AddComponent<GoogleAnalyticsManager>();
        Assert.True(GoogleAnalyticsManager.initialized);
    }

    [Fact]
    public void CursorIsHiddenOnAwake()
    {
        Cursor.visible = true;
        new GameObject().AddComponent<MouseCursorManager>();
        Assert.False(Cursor.visible);
    }

    /// <summary>
    /// Graphics memory picks the level by QualityIndex's 512 and 2048 MB bounds, and only the High
    /// rows expect Tier3. The last row keeps High yet expects a texture limit of 1, so low system
    /// memory alone lowers textures.
    /// </summary>
    [Theory]
    [InlineData(4096, 8192, "High", 0, GraphicsTier.Tier3)]
    [InlineData(1024, 8192, "Medium", 0, GraphicsTier.Tier1)]
    [InlineData(0, 8192, "Low", 1, GraphicsTier.Tier1)]
    [InlineData(4096, 256, "High", 1, GraphicsTier.Tier3)]
    public void QualityFollowsTheDevice(int graphicsMemory, int systemMemory, string level, int textureLimit, GraphicsTier tier)
    {
        SystemInfo.graphicsMemorySize = graphicsMemory;
        SystemInfo.systemMemorySize = systemMemory;
        // The limit is reset to 0, so a limit of 1 can only come from the manager.
        QualitySettings.masterTextureLimit = 0;
        new GameObject().AddComponent<QualitySettingsManager>();
        Assert.Equal(level, QualitySettings.names[QualitySettings.GetQualityLevel()]);
        Assert.Equal(textureLimit, QualitySettings.masterTextureLimit);
        Assert.Equal(tier, Graphics.activeTier);
    }

    [Fact]
    public void TimersAdvanceEachFrame()
    {
        Timer.time = TimerSystem.time = 0;
        GameObject managers = new GameObject();
        managers.AddComponent<TimersManager>();
        // A paused frame, then a running one.
        Time.deltaTime = 0;
        Time.unscaledDeltaTime = 0.5f;
        managers.SendMessage("Update");
        Time.deltaTime = Time.unscaledDeltaTime = 0.25f;
        managers.SendMessage("Update");
        // A reloaded scene's manager must not update the timers again.
        new GameObject().AddComponent<TimersManager>().gameObject.SendMessage("Update");
        // Game time is 0 + 0.25 and system time is 0.5 + 0.25; a counted update from the second
        // manager would give 0.5 and 1.0.
        Assert.Equal(0.25f, Timer.time);
        Assert.Equal(0.75f, TimerSystem.time);
    }
}
