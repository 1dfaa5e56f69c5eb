/*
 * Builds the event provider over the stub component as the runtime would, then checks that a
 * handler gets only its own event's argument, that removal takes away one subscription of the
 * matching handler on the matching event, and that Dispose stops all delivery.
 */
namespace torneTec.CmnDSVariableEditDialogsLib5.Tests {
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Stubs;
    using torneTec.CmnDSErrorServicesInterfacesLib;
    using Xunit;

    // No test removes the last handler: that ends in Marshal.ReleaseComObject, not served here.
    public class EventProviderTests {
        private sealed class Info : IDsUserMessageInfo { }

        private readonly UserErrorMessageSource component = new UserErrorMessageSource();
        private readonly _IDsUserErrorMessageEvents_Event events;

        /// <summary>
        /// xUnit constructs this class anew for each test, so every test gets a fresh component and
        /// provider with no handlers.
        /// </summary>
        public EventProviderTests() {
            ComEventInterfaceAttribute eventInterface = typeof(_IDsUserErrorMessageEvents_Event).GetCustomAttribute<ComEventInterfaceAttribute>();
            this.events = (_IDsUserErrorMessageEvents_Event)Activator.CreateInstance(eventInterface.EventProvider, this.component);
        }

        [Fact]
        public void HandlersReceiveTheRaisedObjectFromTheirOwnEventOnly() {
            IDsUserMessageInfo message = new Info(), errorInfo = new Info();
            List<IDsUserMessageInfo> messages = new List<IDsUserMessageInfo>(), errorInfos = new List<IDsUserMessageInfo>();
            this.events.OnMessage += messages.Add;
            this.events.OnSetErrorInfo += errorInfos.Add;

            this.component.RaiseMessage(message);
            this.component.RaiseErrorInfo(errorInfo);

            Assert.Same(message, Assert.Single(messages));
            Assert.Same(errorInfo, Assert.Single(errorInfos));
        }

        [Fact]
        public void RemoveTakesOneSinkOfThatHandlerOnThatEvent() {
            int calls = 0;
            void Count(IDsUserMessageInfo info) { calls++; }
            // Removing a handler that was never added must change nothing; adding it twice means
            // one raise counts 2 calls.
            this.events.OnMessage -= Count;
            this.events.OnMessage += Count;
            this.events.OnMessage += Count;
            this.component.RaiseMessage(new Info());
            Assert.Equal(2, calls);

            // A different delegate, and the same handler on the other event, match nothing here,
            // so both subscriptions still fire and calls goes from 2 to 4.
            this.events.OnMessage -= info => { };
            this.events.OnSetErrorInfo -= Count;
            this.component.RaiseMessage(new Info());
            Assert.Equal(4, calls);

            // One removal takes away only one of the two subscriptions of Count, so the next raise
            // adds just 1, giving 5.
            this.events.OnMessage -= Count;
            this.component.RaiseMessage(new Info());
            Assert.Equal(5, calls);
        }

        [Fact]
        public void DisposeUnadvisesEverySinkStillAdvised() {
            int calls = 0;
            this.events.OnMessage += info => calls++;
            this.events.OnSetErrorInfo += info => calls++;

            ((IDisposable)this.events).Dispose();
            this.component.RaiseMessage(new Info());
            this.component.RaiseErrorInfo(new Info());

            Assert.Equal(0, calls);
        }
    }
}
