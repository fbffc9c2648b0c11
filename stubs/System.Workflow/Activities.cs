// Stand-in for .NET Framework's System.Workflow.Activities: only the members that this project calls.
using System.Reflection;
using System.Workflow.ComponentModel;
using System.Workflow.Runtime;

namespace System.Workflow.Activities {

    public class SequenceActivity : CompositeActivity {
        private int next;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            while (this.next < this.Activities.Count) {
                if (this.Activities[this.next].Execute(executionContext) == ActivityExecutionStatus.Executing) {
                    return ActivityExecutionStatus.Executing;
                }
                this.next++;
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public class SequentialWorkflowActivity : SequenceActivity {
    }

    public sealed class EventDrivenActivity : SequenceActivity {
    }

    public sealed class ListenActivity : CompositeActivity {
        private Activity chosen;

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            foreach (EventDrivenActivity branch in this.Activities) {
                if (this.chosen == null && ((HandleExternalEventActivity)branch.Activities[0]).Accepts(executionContext)) {
                    this.chosen = branch;
                }
            }
            return this.chosen == null ? ActivityExecutionStatus.Executing : this.chosen.Execute(executionContext);
        }
    }

    public class HandleExternalEventActivity : Activity {
        public Type InterfaceType { get; set; }

        public string EventName { get; set; }

        internal bool Accepts(ActivityExecutionContext executionContext) {
            return executionContext.EventArgs != null && executionContext.InterfaceType == this.InterfaceType && executionContext.EventName == this.EventName;
        }

        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            if (!this.Accepts(executionContext)) {
                return ActivityExecutionStatus.Executing;
            }
            ExternalDataEventArgs eventArgs = executionContext.EventArgs;
            executionContext.EventArgs = null;
            this.OnInvoked(eventArgs);
            return ActivityExecutionStatus.Closed;
        }

        protected virtual void OnInvoked(EventArgs e) {
        }
    }

    [AttributeUsage(AttributeTargets.Interface)]
    public sealed class ExternalDataExchangeAttribute : Attribute {
    }

    /// <summary>
    /// Carries only the instance id in this stub. The real class also exposes Identity,
    /// WaitForIdle, WorkItem and WorkHandler.
    /// </summary>
    public class ExternalDataEventArgs : EventArgs {
        public ExternalDataEventArgs(Guid instanceId) {
            this.InstanceId = instanceId;
        }

        public Guid InstanceId { get; private set; }
    }

    public class ExternalDataExchangeService {
        internal WorkflowRuntime Runtime;

        public void AddService(object service) {
            foreach (Type interfaceType in service.GetType().GetInterfaces()) {
                if (!interfaceType.IsDefined(typeof(ExternalDataExchangeAttribute), false)) {
                    continue;
                }
                foreach (EventInfo eventInfo in interfaceType.GetEvents()) {
                    string eventName = eventInfo.Name;
                    EventHandler<ExternalDataEventArgs> handler = delegate(object sender, ExternalDataEventArgs e) {
                        this.Runtime.Deliver(new ActivityExecutionContext(interfaceType, eventName, e));
                    };
                    eventInfo.AddEventHandler(service, handler);
                }
            }
        }
    }
}
