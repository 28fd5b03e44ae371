using UnityEngine;
using UnityEngine.Rendering;

/// <summary>
/// This class controls how the quality settings work, setting properties like texture quality and shaders.
/// </summary>
public class QualitySettingsManager : MonoBehaviour
{
    /// <summary>
    /// Prepares the manager to work.
    /// </summary>
    private void Awake()
    {
        // Set the quality settings.
        SetQualitySettings();

        // Select the shaders tiers.
        SelectShaderHardwareTier();
    }

    /// <summary>
    /// Sets the desired quality settings and reduces the texture size if the device has little free memory.
    /// </summary>
    private void SetQualitySettings()
    {
        // Obtains the current quality level.
        string currentQualityString = QualityIndex.Instance.GetIndexAsString();
        // Obtains the names of the available quality settings.
        string[] qualitySettingsNames = QualitySettings.names;
        // Obtains the index of the current quality level.
        int currentQualityLevel = QualitySettings.GetQualityLevel();

        // Iterates through the quality settings names.
        for (int i = 0; i < qualitySettingsNames.Length; i++)
        {
            // Checks if the quality settings aren't the current one and if they match with the designated quality settings.
            if (currentQualityLevel != i && currentQualityString.Equals(qualitySettingsNames[i].ToLower()))
            {
                // Sets the quality settings to match what the class wants.
                QualitySettings.SetQualityLevel(i, true);

                // Closes the loop.
                break;
            }
        }

        // Checks if the quality index includes low quality or if the device's system memory is less than 512 MB.
        if (QualityIndex.Instance.GetIndex() == QualityIndexType.Low || SystemInfo.systemMemorySize < 512)
        {
            // Reduces the texture size by half.
            QualitySettings.masterTextureLimit = 1;
        }
    }

    /// <summary>
    /// Sets the tiers of shaders available.
    /// </summary>
    private void SelectShaderHardwareTier()
    {
        // Depending on the quality index's shader tier designated...
        switch (QualityIndex.Instance.GetShaderTier())
        {
            // ... Sets it to use optimized shaders.
            case ShaderTierType.Optimized:
                // Sets the tiers to use optimized hardware tier with unused features and non-important features stripped from the shaders.
                Graphics.activeTier = GraphicsTier.Tier1;

                // Any other shader tier value leaves Graphics.activeTier unchanged.
                break;
            // ... Sets it to use full shaders.
            case ShaderTierType.Full:
                // Sets the tiers to use higher tier hardware using all the features of the shaders.
                Graphics.activeTier = GraphicsTier.Tier3;

                // Tier3 is the highest tier this switch selects; the Full case never picks Tier2.
                break;
        }
    }
}
