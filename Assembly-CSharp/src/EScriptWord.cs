/// <summary>
/// Ids of localized script words (DicScriptWordConfig) that the network managers show;
/// LocalConfigManager.GetScriptWordByID((int)word, fallback) looks them up.
/// </summary>
public enum EScriptWord
{
    ScriptWordID_80000267 = 80000267,
    ScriptWordID_80000268 = 80000268,
    ScriptWordID_80000269 = 80000269,
    ScriptWordID_80001470 = 80001470,
    NetManager_TryToConnect = 80001471,
    LsNetManager_InPutActiveCode = 80001473,
    LsNetManager_PleaseInPutActiveCode = 80001474,
    LsNetManager_NoActiveCode = 80001475
}
