using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// The start: the engine creates this component first. Awake builds the game's state objects
    /// and connects NetworkSystem to the game server named by ServerAddress.
    /// </summary>
    public class GameManager : MonoBehaviour
    {
        /// <summary>
        /// host:port of the game server; this machine unless the host sets it.
        /// </summary>
        public static string ServerAddress = "localhost:7000";

        public static GameManager gameManager { get; private set; }
        public static GameManager Instance { get { return gameManager; } }

        public PlayerDataPool PlayerDataPool { get; private set; }
        public MissionManager MissionManager { get; private set; }
        public ServerConfig ServerCfg { get; private set; }
        public SoundManager SoundManager { get; private set; }
        public XingYuRacingManager XingYuRacingManager { get; private set; }

        public void Awake()
        {
            gameManager = this;
            PlayerDataPool = new PlayerDataPool();
            MissionManager = new MissionManager();
            ServerCfg = new ServerConfig();
            SoundManager = new SoundManager();
            XingYuRacingManager = new XingYuRacingManager();

            int colon = ServerAddress.LastIndexOf(':');
            NetworkSystem.Instance.ConnectToServer(ServerAddress.Substring(0, colon), int.Parse(ServerAddress.Substring(colon + 1)));
        }
    }

    /// <summary>
    /// The player's state as the server fills it; plain data, set by whoever fills it.
    /// </summary>
    public class PlayerDataPool
    {
        public PlayerAttrData m_AttrData = new PlayerAttrData();
        public PlayerAttrData AttrData { get { return m_AttrData; } }

        public int VipLvl { get; set; }
        public int ServerLevel { get; set; }
        public byte[] FunctionOpen { get; set; } = new byte[128];

        public PlayerBackPack BackPack { get; } = new PlayerBackPack();
        public PlayerEquipPack EquipPack { get; } = new PlayerEquipPack();
        public CoolDownData CoolDownData { get; } = new CoolDownData();
        public InlayData InlayData { get; } = new InlayData();
        public LuckyRollNewData LuckyRollNewData { get; } = new LuckyRollNewData();
        public ActivityTimeManager ActivityTimeManager { get; } = new ActivityTimeManager();

        public long TaiGuRelicEndTime { get; set; }
        public List<TaiGuRelicItem> TaiGuRelicData { get; } = new List<TaiGuRelicItem>();
        public GC_QianKunDuoBao QianKunDuoBaoData { get; set; }
        public ActivityDaZhiGouData ActivityDaZhiGouData { get; } = new ActivityDaZhiGouData();
        public XianShiMiaoShaData XianShiMiaoShaData { get; } = new XianShiMiaoShaData();
        public SMDVipHaoliData VipHaoliData { get; set; }
        public InheritData InheritData { get; } = new InheritData();
    }

    public class MissionManager
    {
        public Missions Missions { get; } = new Missions();
    }
}
