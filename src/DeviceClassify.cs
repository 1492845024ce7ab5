/*
 * Sorts the device into quality tiers 1 to 3 from Unity SystemInfo and exposes the result to Lua.
 * InitLevel must run before the getters mean anything; until then both levels read QUALITY_MEDIUM
 * and the Mali flag reads false. The memory level is a single cut at 3000 MB. The performance
 * level first gives emulators HIGH, then consults a GPU-name table. When the table returns -1, it
 * falls back to thresholds on memory, core count, clock speed and graphics memory. QUALITY_EXTREME
 * is declared but none of the calculations here return it.
 */
using SLua;
using System;
using System.Linq;
using UnityEngine;

[CustomLuaClass]
public class DeviceClassify
{

    public const int QUALITY_LOW = 1;   //低配
    public const int QUALITY_MEDIUM = 2;   //中配
    public const int QUALITY_HIGH = 3;   //高配
    public const int QUALITY_EXTREME = 4;
    private static int _memeoryLevel = QUALITY_MEDIUM;//以内存为标准的质量等级
    private static int _qualityLevel = QUALITY_MEDIUM;//以性能为标准的质量等级
    private static bool _isGraphicsMali = false;

    /// <summary>
    /// Looks only at the performance level; a low memory level alone does not make this true.
    /// </summary>
    public static bool IsLowLoaded()//低负载
    {
        if (_qualityLevel == QUALITY_LOW)
        {
            return true;
        }
        return false;
    }

    /// <summary>
    /// Fixed answer; the runtime platform is not queried.
    /// </summary>
    public static bool IsAndroid()
    {
        return true;
    }

    public static bool IsGraphicsMali()
    {
        return _isGraphicsMali;
    }

    public static bool IsiOS()
    {
        return false;
    }

    public static int GetSystemMemory()
    {
        return SystemInfo.systemMemorySize;
    }

    /// <summary>
    /// Both levels are computed once here and cached, so later hardware queries never change what
    /// the getters return.
    /// </summary>
    internal static void InitLevel()
    {
        _memeoryLevel = CalcMemoryLevel();
        _qualityLevel = CalcQualityLevel();
        _isGraphicsMali = SystemInfo.graphicsDeviceName.ToLower().Contains("mali");
    }

    public static int GetMemoryLevel()
    {
        return _memeoryLevel;
    }

    public static int GetQualityLevel()
    {
        return _qualityLevel;
    }

    private static int CalcMemoryLevel()
    {
        // systemMemorySize is in MB. For example, 2048 gives LOW and 3072 gives HIGH. MEDIUM never
        // comes out of this method.
        int systemMemory = SystemInfo.systemMemorySize;
        if (systemMemory < 3000) { return QUALITY_LOW; }
        return QUALITY_HIGH;
    }

    private static int CalcQualityLevel()
    {

        //模拟器都给高配
        if (IsSimulator()) { return QUALITY_HIGH; }
        // The emulator check above already returned HIGH, so this point is reached only on devices
        // not matched as emulators.
        int systemMemory = SystemInfo.systemMemorySize;
        int level = CalcAndroidQualityLevel();
        // Any table hit (1 to 3) is kept, except that MEDIUM drops to LOW under 3000 MB. For
        // example, an Adreno 510 at 2000 MHz with 2800 MB gives MEDIUM from the table and LOW
        // here.
        if (level >= QUALITY_LOW)
        {
            if (level == QUALITY_MEDIUM && systemMemory < 3000)
            {
                return QUALITY_LOW;
            }
            return level;
        }
        // Fallback for GPUs the table does not know. Traces: 3200 MB, 8 cores, 2400 MHz gives
        // MEDIUM. 4096 MB, 8 cores, 2400 MHz and 1024 MB of graphics memory gives HIGH. 2400 MB,
        // or fewer than 4 cores, gives LOW.
        int deviceFrequency = SystemInfo.processorFrequency;
        int processorCount = SystemInfo.processorCount;
        int graphicsMemoryMB = SystemInfo.graphicsMemorySize;
        //手机内存大小小于2.5G都属于低配机器
        if (systemMemory <= 2500 || processorCount < 4)
        {
            return QUALITY_LOW;
        }
        else if (systemMemory <= 3500)
        {
            if (deviceFrequency >= 2200)
            {
                return QUALITY_MEDIUM;
            }
            return QUALITY_LOW;
        }
        else
        {
            // This branch needs strictly more than 2200 MHz, while the middle branch accepts 2200.
            // So 2200 MHz with ample memory gives MEDIUM here.
            if (deviceFrequency > 2200 && graphicsMemoryMB >= 512 && processorCount >= 6)
            {
                return QUALITY_HIGH;
            }
            return QUALITY_MEDIUM;
        }
    }

    /// <summary>
    /// Matches lowercase substrings of the GPU name in a fixed order, and the first rule that
    /// matches decides the tier. It returns -1 when nothing matches. That covers other vendors,
    /// PowerVR other than 7400/8100, and some Mali-T and Mali-G names.
    /// </summary>
    private static int CalcAndroidQualityLevel()
    {
        string gpuName = SystemInfo.graphicsDeviceName.ToLower();
        int deviceFrequency = SystemInfo.processorFrequency;
        if (gpuName.Contains("adreno"))
        {
            // Checked before the model list. A 510 at 1900 MHz or below matches no model and ends
            // at LOW.
            if (gpuName.Contains("510") && deviceFrequency > 1900)
            {
                return QUALITY_MEDIUM;
            }
            if (gpuName.Contains("530") || gpuName.Contains("540") || gpuName.Contains("512"))
            {
                return QUALITY_HIGH;
            }
            else if (gpuName.Contains("630") || gpuName.Contains("616"))
            {
                return QUALITY_HIGH;
            }
            return QUALITY_LOW;
        }
        else if (gpuName.Contains("mali"))
        {
            if (gpuName.Contains("mali-t"))
            {
                if (gpuName.Contains("880"))
                {
                    // MP12 goes to LOW. MP4 is split by clock: 2600 gives HIGH, 2400 gives MEDIUM,
                    // 2300 gives LOW. Any other 880 variant gives LOW.
                    if (gpuName.Contains("mp12"))
                    {
                        return QUALITY_LOW;
                    }
                    else if (gpuName.Contains("mp4"))
                    {
                        if (deviceFrequency > 2500)
                        {
                            return QUALITY_HIGH;
                        }
                        else if (deviceFrequency <= 2500 && deviceFrequency > 2300)
                        {
                            return QUALITY_MEDIUM;
                        }
                        else
                        {
                            return QUALITY_LOW;
                        }
                    }
                    return QUALITY_LOW;
                }
                else
                {
                    // Mali-T names matching none of these branches fall through to -1 and use the
                    // hardware fallback.
                    if (gpuName.Contains("830") || gpuName.Contains("760"))
                    {
                        return QUALITY_MEDIUM;
                    }
                    else if (gpuName.Contains("860"))
                    {
                        // Contains("mp1") is also true for names with mp10 to mp19, so all of
                        // those give LOW as well.
                        if (gpuName.Contains("mp1"))
                        {
                            return QUALITY_LOW;
                        }
                        return QUALITY_MEDIUM;
                    }
                    else if (gpuName.Contains("628") || gpuName.Contains("mp4"))
                    {
                        return QUALITY_MEDIUM;
                    }
                }
            }
            else if (gpuName.Contains("mali-g"))
            {
                // Because "71" is tested first, a name containing both 71 and 72 takes the 71
                // branches. Any name containing 72 ends at HIGH either way, through this check or
                // the one below.
                if (gpuName.Contains("71") && gpuName.Contains("mp20"))
                {
                    return QUALITY_HIGH;
                }
                else if (gpuName.Contains("71"))
                {
                    return QUALITY_MEDIUM;
                }
                else if (gpuName.Contains("72"))
                {
                    if (gpuName.Contains("mp10") || gpuName.Contains("mp18"))
                    {
                        return QUALITY_HIGH;
                    }
                }
                if (gpuName.Contains("72") || gpuName.Contains("51"))
                {
                    return QUALITY_HIGH;
                }
            }
            else
            {
                // Mali names that are neither Mali-T nor Mali-G are treated as low end.
                return QUALITY_LOW;
            }
        }
        else if (gpuName.Contains("powervr"))
        {
            if (gpuName.Contains("7400") || gpuName.Contains("8100"))
            {
                return QUALITY_HIGH;
            }
        }
        return -1;
    }

    /// <summary>
    /// Both the device model and the GPU name must carry the matching marker. A match on only one
    /// of them is not treated as an emulator.
    /// </summary>
    private static bool IsSimulator()
    {
        string deviceModel = SystemInfo.deviceModel.ToLower();
        string gpuName = SystemInfo.graphicsDeviceName.ToLower();
        if (deviceModel.Contains("mumu") && gpuName.Contains("mumu"))
        {
            return true;
        }
        if (deviceModel.Contains("tencent") && gpuName.Contains("angle"))
        {
            return true;
        }
        return false;
    }
}
