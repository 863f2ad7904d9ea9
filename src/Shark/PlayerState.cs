using System.Collections.Generic;
using Games.Item;

namespace Shark
{
    /// <summary>
    /// The player's attributes as the server sends them; plain data.
    /// </summary>
    public class PlayerAttrData
    {
        public int Level;
        public int Sex;
        public int m_MenPai;

        public int MenPai
        {
            get { return m_MenPai; }
            set { m_MenPai = value; }
        }
    }

    /// <summary>
    /// The items in the player's bag, as the server sends them.
    /// </summary>
    public class PlayerBackPack
    {
        public List<CItem> Items { get; } = new List<CItem>();

        public CItem GetItemByGuid(long guid)
        {
            return Items.Find(item => item.ItemGuid == guid);
        }

        /// <summary>
        /// How many of the item with this table id the bag holds, over all its stacks.
        /// </summary>
        public int GetItemCountByDataId(int dataId)
        {
            int count = 0;
            foreach (CItem item in Items)
            {
                if (item.ItemId == dataId)
                {
                    count += item.ItemCount;
                }
            }
            return count;
        }
    }

    /// <summary>
    /// The items the player wears, as the server sends them.
    /// </summary>
    public class PlayerEquipPack
    {
        public List<CItem> Items { get; } = new List<CItem>();

        public CItem GetItemByGuid(long guid)
        {
            return Items.Find(item => item.ItemGuid == guid);
        }
    }

    /// <summary>
    /// The running cool-downs by cool-down id, as the server starts them: a length in
    /// milliseconds and a start on the ServerTimeHelper.CurServerTime clock.
    /// </summary>
    public class CoolDownData
    {
        private readonly Dictionary<int, KeyValuePair<int, long>> m_Cds = new Dictionary<int, KeyValuePair<int, long>>();

        public void SetCd(int cdId, int cdTime, long startTime)
        {
            m_Cds[cdId] = new KeyValuePair<int, long>(cdTime, startTime);
        }

        public int GetCdTime(int cdId)
        {
            KeyValuePair<int, long> cd;
            return m_Cds.TryGetValue(cdId, out cd) ? cd.Key : 0;
        }

        public long GetCdStartTime(int cdId)
        {
            KeyValuePair<int, long> cd;
            return m_Cds.TryGetValue(cdId, out cd) ? cd.Value : 0L;
        }

        public long GetCdTimeElapsed(int cdId)
        {
            if (!m_Cds.ContainsKey(cdId))
            {
                return 0L;
            }
            return System.Math.Min(ServerTimeHelper.CurServerTime - GetCdStartTime(cdId), GetCdTime(cdId));
        }

        public long GetCdTimeLeft(int cdId)
        {
            return GetCdTime(cdId) - GetCdTimeElapsed(cdId);
        }

        /// <summary>
        /// True when the cool-down is over (or was never started).
        /// </summary>
        public bool WhetherOutCd(int cdId)
        {
            return GetCdTimeLeft(cdId) <= 0L;
        }
    }

    /// <summary>
    /// The player's mission data values and flags, as the server sends them; plain data.
    /// </summary>
    public class Missions
    {
        private readonly Dictionary<int, int> m_Data = new Dictionary<int, int>();
        private readonly Dictionary<int, bool> m_Flags = new Dictionary<int, bool>();

        public int GetMissionDataById(EMissionDataId id)
        {
            int value;
            m_Data.TryGetValue((int)id, out value);
            return value;
        }

        public void SetMissionDataById(EMissionDataId id, int value)
        {
            m_Data[(int)id] = value;
        }

        public bool GetMissionFlagById(EMissionFlagId id)
        {
            bool value;
            m_Flags.TryGetValue((int)id, out value);
            return value;
        }

        public void SetMissionFlagById(EMissionFlagId id, bool value)
        {
            m_Flags[(int)id] = value;
        }
    }
}
