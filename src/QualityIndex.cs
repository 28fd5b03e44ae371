using UnityEngine;

/// <summary>
/// Rates the device by its graphics memory: below 512 MB low, below 2048 MB medium, else high.
/// </summary>
public class QualityIndex
{
    public static readonly QualityIndex Instance = new QualityIndex();

    public QualityIndexType GetIndex()
    {
        int graphicsMemory = SystemInfo.graphicsMemorySize;

        if (graphicsMemory < 512)
            return QualityIndexType.Low;

        return graphicsMemory < 2048 ? QualityIndexType.Medium : QualityIndexType.High;
    }

    public string GetIndexAsString()
    {
        return GetIndex().ToString().ToLower();
    }

    // Full shaders for a high device, optimized shaders otherwise.
    public ShaderTierType GetShaderTier()
    {
        return GetIndex() == QualityIndexType.High ? ShaderTierType.Full : ShaderTierType.Optimized;
    }
}

public enum QualityIndexType { Low, Medium, High }

public enum ShaderTierType { Optimized, Full }
