using System.Globalization;
using UnityEngine;

namespace Shark
{
    public static class Utils
    {
        public const string Day = "天";
        public const string Hour = "小时";
        public const string Minute = "分";
        public const string Second = "秒";

        /// <summary>
        /// The color written as hex "RRGGBB" or "RRGGBBAA".
        /// </summary>
        public static Color GetColorByString(string hex)
        {
            float r = int.Parse(hex.Substring(0, 2), NumberStyles.HexNumber) / 255f;
            float g = int.Parse(hex.Substring(2, 2), NumberStyles.HexNumber) / 255f;
            float b = int.Parse(hex.Substring(4, 2), NumberStyles.HexNumber) / 255f;
            float a = hex.Length >= 8 ? int.Parse(hex.Substring(6, 2), NumberStyles.HexNumber) / 255f : 1f;
            return new Color(r, g, b, a);
        }

        /// <summary>
        /// The item-show-type bit set kept in the client config row configId (0 without that row).
        /// </summary>
        public static int GetBitNumOfItemShowTypeList(int configId)
        {
            Tab_ClientConfig config = DataInstance<Tab_ClientConfig>.Instance.GetDataById(configId);
            return config != null ? config.Param : 0;
        }
    }

    /// <summary>
    /// The client's string table, Tables/StrDictionary.
    /// </summary>
    public static class StrDictionary
    {
        /// <summary>
        /// The string with this id, or "" when the table has none.
        /// </summary>
        public static string GetClientDictionaryString(int id)
        {
            Tab_StrDictionary row = DataInstance<Tab_StrDictionary>.Instance.GetDataById(id);
            return row != null ? row.Text : string.Empty;
        }
    }

    /// <summary>
    /// A row of the string table.
    /// </summary>
    public class Tab_StrDictionary
    {
        public int ID;
        public string Text;
    }

    /// <summary>
    /// Sound effects; the sound device is the engine's.
    /// </summary>
    public class SoundManager
    {
        public void PlaySoundEffect(int soundId, float volume)
        {
            EngineLoop.PlaySound(soundId, volume);
        }
    }

    /// <summary>
    /// The player's gem inlay state as the server fills it.
    /// </summary>
    public class InlayData
    {
        /// <summary>
        /// The sum of the levels of all inlaid gems (the resonance level).
        /// </summary>
        public int GongZhenAllLevel { get; set; }

        public int GetGongZhenAllLevel()
        {
            return GongZhenAllLevel;
        }
    }
}
