namespace torneTec.CmnDSVariableEditDialogsLib5.Example {
    using System;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Stubs;
    using torneTec.CmnDSErrorServicesInterfacesLib;

    internal sealed class Message : IDsUserMessageInfo {
        private readonly string text;

        public Message(string text) {
            this.text = text;
        }

        public override string ToString() {
            return this.text;
        }
    }

    internal static class Program {
        private static void Main() {
            UserErrorMessageSource component = new UserErrorMessageSource();

            // The runtime's part on Windows, when a COM object is cast to the event interface.
            ComEventInterfaceAttribute eventInterface = typeof(_IDsUserErrorMessageEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            _IDsUserErrorMessageEvents_Event events = (_IDsUserErrorMessageEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, component);

            _IDsUserErrorMessageEvents_OnMessageEventHandler onMessage = info => Console.WriteLine("OnMessage got: " + info);
            _IDsUserErrorMessageEvents_OnSetErrorInfoEventHandler onSetErrorInfo = info => Console.WriteLine("OnSetErrorInfo got: " + info);
            events.OnMessage += onMessage;
            events.OnSetErrorInfo += onSetErrorInfo;
            component.RaiseMessage(new Message("message 1"));
            component.RaiseErrorInfo(new Message("error info 1"));

            Console.WriteLine("OnMessage handler removed");
            events.OnMessage -= onMessage;
            component.RaiseMessage(new Message("message 2"));
            component.RaiseErrorInfo(new Message("error info 2"));

            // Removing the last handler and Dispose end in Marshal.ReleaseComObject, which only
            // Windows COM serves; here Dispose unadvises the rest and lets that exception go.
            ((IDisposable)events).Dispose();
            Console.WriteLine("provider disposed");
        }
    }
}
