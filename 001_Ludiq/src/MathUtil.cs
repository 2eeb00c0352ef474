/*
 * Linear remapping between ranges, plus a helper that places an enum value within a float range by
 * where it sits between the enum's smallest and largest values.
 */
using System;
using System.Linq;
using UnityEngine;

public static class MathUtil
{
    public static float MapToRange(float val, float fromMin, float fromMax, float toMin, float toMax)
    {
        var fromDist = fromMax - fromMin;
        if (fromDist <= 0)
            return 0;

        // The result is not clamped, so mapping 20 from 0..10 onto 0..1 gives 2.
        return toMin + (val - fromMin) * (toMax - toMin) / fromDist;
    }
    
    public static float GetNormalizedEnum<T>(T value, float min, float max)
        where T : struct, IConvertible
    {
        if (!typeof(T).IsEnum) {
            Debug.LogError("MathUtil.GetNormalizedEnum: value is not a valid enum");
            return 0;
        }

        var enumValues = Enum.GetValues(typeof(T)).Cast<int>();

        // For enum values 0, 1 and 2 mapped onto 0..1, value 1 gives 0.5; an enum with a single
        // value has a zero-width range and returns 0.
        return MathUtil.MapToRange(Convert.ToInt32(value), enumValues.Min(), enumValues.Max(), min, max);
    }
}
