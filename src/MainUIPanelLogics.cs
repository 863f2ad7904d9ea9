// The main UI's panel logics. NewMianUIControlLogic adds each to its panel when the panel loads;
// nothing of them is called in this project.

public class AutoEquipLogic : ComponentBase
{
}

public class WorldBossAttentionUILogic : ComponentBase
{
}

public class BottomRightMenuLogic : ComponentBase
{
}

public class TargetInfoBoardLogic_Other : ComponentBase
{
}

public class TargerInfoBossLogic : ComponentBase
{
}

public class OfflineCompetitionTargetUILogic : ComponentBase
{
}

public class LadderTargetUILogic : ComponentBase
{
}

public class PlayerInfoBoardLogic : ComponentBase
{
}

public class MiniMapControlLogic : ComponentBase
{
}

public class PhoneInfoLogic : ComponentBase
{
}

public class GroupPointCollectLogic : ComponentBase
{
}

public class EventQueueUILogic : ComponentBase
{
}

public class ProgressBarLogic : ComponentBase
{
}

public class MissionBottomDesc : ComponentBase
{
}

public class StroyPaoPaoLogic : ComponentBase
{
}

public class PassiveSkillPanelLogic : ComponentBase
{
}

public class KuaFuActivityUILogic : ComponentBase
{
}
