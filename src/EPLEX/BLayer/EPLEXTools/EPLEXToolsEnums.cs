/*
 * Declares two enumerations and no logic: one names the responses the PC Application sends or
 * receives over remoting, the other names the remoting request functions.
 */
namespace EVVETIA.EPLEX.BLayer.EPLEXTools
{
		/// <summary>
    /// Types of remoting commands, response data sent or received by the PC Application
    /// </summary>
    public enum ConduitRemoting
    {
        /// <summary>
        /// Values are implicit and sequential from zero, so MUPingResponse is 14 and MUNone is 23;
        /// inserting a member renumbers every later one.
        /// </summary>
        MULoginResponse = 0,
        MULogoutResponse,
        MUGetDoorListResponse,
        MUGetGlobalInfoResponse,
        MUGetDoorInfoResponse,
        MUGetDoorUsersResponse,
        MUGetActiveCardsResponse,
        MUSaveDoorsAuditsResponse,
        MUSaveSystemAuditsResponse,
        MUSaveDoorDiagnosticsResponse,
        MUUnknownCMDResponse,
        MUCommunicationErrorResponse,
        //old BackOffice errors/responses
        MUSaveDBErrorResponse,
        MUSaveDBOKResponse,        
        MUPingResponse,
        MUGetDoorInfoResponseCFG0,
        MUGetDoorInfoResponseSCH0,
        MUGetDoorInfoResponseHVAC0,
        MUGetGlobalInfoResponseGCA,
        MUGetGlobalInfoResponseGK,
        MUGetGlobalInfoResponseLAD,
        MUGetGlobalInfoResponseSTZ,
        MUSaveAuditHeader_Standard,
        MUNone
    };

    public enum MURemotingFunctions
    {
        /// <summary>
        /// Numbering does not line up with ConduitRemoting: MUSaveDoorsAudits is 6 here but
        /// MUSaveDoorsAuditsResponse is 7, because this enum has no active-cards entry.
        /// </summary>
        MULogin = 0,
        MULogout,
        MUGetDoorList,
        MUGetGlobalInfo,
        MUGetDoorInfo,
        MUGetDoorUsers,
        MUSaveDoorsAudits,
        MUSaveSystemAudits,
        MUSaveDoorDiagnostics,
        MUPing,
        LoopBack,
        MUNone
    }
}
