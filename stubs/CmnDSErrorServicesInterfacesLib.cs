// Stand-in for the error-services type library (torneTec.CmnDSErrorServicesInterfacesLib), which is not
// available here: the message info and the source interface of the error-message events, with the
// members that this library's sink helper implements.
namespace torneTec.CmnDSErrorServicesInterfacesLib {
    using System.Runtime.InteropServices;

    public interface IDsUserMessageInfo { }

    [Guid("426030B6-88BB-48DF-9576-B73EE590B543")]
    public interface _IDsUserErrorMessageEvents {
        void OnMessage(IDsUserMessageInfo UserMessageInfo);

        void OnSetErrorInfo(IDsUserMessageInfo UserMessageInfo);
    }
}
