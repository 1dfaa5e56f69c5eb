namespace torneTec.CmnDSVariableEditDialogsLib5 {
    using System.Runtime.InteropServices;
    using torneTec.CmnDSErrorServicesInterfacesLib;

    /// <summary>
    /// Managed events of the source interface; the runtime builds the event provider named here
    /// over a COM object that is cast to this interface.
    /// </summary>
    [ComVisible(false)]
    [ComEventInterface(typeof(_IDsUserErrorMessageEvents), typeof(_IDsUserErrorMessageEvents_EventProvider))]
    public interface _IDsUserErrorMessageEvents_Event
    {
        event _IDsUserErrorMessageEvents_OnMessageEventHandler OnMessage;
        event _IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler OnSetErrorInfo;
    }
}
