/*
 * Computes two device checks on their first call and caches each in a static field, paired with a
 * flag that records it has been computed. Later calls return the cached result without reading the
 * screen size or the device model again.
 */
using System;
using UnityEngine;

namespace LittleEmpire2.Base.Util {
public static class DeviceUtil {
    private static bool _Is_iPadWidthHeightRatioOrNarrower;
    private static bool _Is_iPadWidthHeightRatioOrNarrower_Has_Value = false;

    public static bool Is_iPadWidthHeightRatioOrNarrower() {
        // The test holds when width/height is at most 1024/768. For example, 2048x1536 gives
        // 1572864 on both sides, so it is true, and 1920x1080 gives 1474560 > 1105920, so it is
        // false. The first call's screen size is kept afterwards.
        if (_Is_iPadWidthHeightRatioOrNarrower_Has_Value == false) {
            // 3:4 = 0.75
             _Is_iPadWidthHeightRatioOrNarrower = (Screen.width * 768 <= Screen.height * 1024);
            _Is_iPadWidthHeightRatioOrNarrower_Has_Value = true;
        }
        return _Is_iPadWidthHeightRatioOrNarrower;
    }
    
    private static bool _IsUILabelMissingTextDevice;
    private static bool _IsUILabelMissingTextDevice_Has_Value = false;
    public static bool IsUILabelMissingTextDevice() {
        if (_IsUILabelMissingTextDevice_Has_Value == false) {
            // The device model is matched by prefix against three model strings, and the result is
            // kept for later calls.
            _IsUILabelMissingTextDevice = SystemInfo.deviceModel.StartsWith("Xiaomi MI 2")
                                          || SystemInfo.deviceModel.StartsWith("Xiaomi MI 1")
                                          || SystemInfo.deviceModel.StartsWith("Xiaomi MI-ONE");
            _IsUILabelMissingTextDevice_Has_Value = true;
        }
        return _IsUILabelMissingTextDevice;
    }
}

}
