/*
 * Declares two enums: a three-way HDR bloom setting and two blend modes.
 */
using UnityEngine;

namespace UnityStandardAssets.ImageEffects
{
    public enum HDRBloomMode
    {
        Auto,
        On,
        Off,
    }

    public enum BloomScreenBlendMode
    {
        Screen = 0,
        Add = 1,
    }
}
