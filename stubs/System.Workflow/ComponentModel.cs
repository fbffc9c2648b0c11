// Stand-in for .NET Framework's System.Workflow.ComponentModel: only the members that this project calls.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Workflow.Activities;

namespace System.Workflow.ComponentModel {

    public enum ActivityExecutionStatus {
        Executing,
        Closed
    }

    // One run of a workflow instance, with the external event that it delivers, if any.
    public sealed class ActivityExecutionContext {
        internal Type InterfaceType;
        internal string EventName;
        internal ExternalDataEventArgs EventArgs;

        internal ActivityExecutionContext(Type interfaceType, string eventName, ExternalDataEventArgs eventArgs) {
            this.InterfaceType = interfaceType;
            this.EventName = eventName;
            this.EventArgs = eventArgs;
        }
    }

    public sealed class DependencyProperty {
        internal Type PropertyType;

        /// <summary>
        /// The name and owner type are ignored in this stub. The real Register records both and
        /// rejects a second registration of the same name for one owner type.
        /// </summary>
        public static DependencyProperty Register(string name, Type propertyType, Type ownerType) {
            DependencyProperty dependencyProperty = new DependencyProperty();
            dependencyProperty.PropertyType = propertyType;
            return dependencyProperty;
        }
    }

    public sealed class ActivityBind {
        public string Name { get; set; }

        public string Path { get; set; }
    }

    public class Activity {
        private Dictionary<DependencyProperty, object> values = new Dictionary<DependencyProperty, object>();

        public string Name { get; set; }

        public CompositeActivity Parent { get; internal set; }

        public object GetValue(DependencyProperty dependencyProperty) {
            object value;
            if (!this.values.TryGetValue(dependencyProperty, out value)) {
                return dependencyProperty.PropertyType.IsValueType ? Activator.CreateInstance(dependencyProperty.PropertyType) : null;
            }
            ActivityBind bind = value as ActivityBind;
            if (bind == null) {
                return value;
            }
            Activity source = this;
            while (source.Name != bind.Name) {
                source = source.Parent;
            }
            return source.GetType().GetProperty(bind.Path).GetValue(source);
        }

        public void SetValue(DependencyProperty dependencyProperty, object value) {
            this.values[dependencyProperty] = value;
        }

        public void SetBinding(DependencyProperty dependencyProperty, ActivityBind bind) {
            this.values[dependencyProperty] = bind;
        }

        protected internal virtual ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            return ActivityExecutionStatus.Closed;
        }
    }

    public sealed class ActivityCollection : Collection<Activity> {
        private CompositeActivity owner;

        internal ActivityCollection(CompositeActivity owner) {
            this.owner = owner;
        }

        protected override void InsertItem(int index, Activity item) {
            item.Parent = this.owner;
            base.InsertItem(index, item);
        }
    }

    public class CompositeActivity : Activity {
        public CompositeActivity() {
            this.Activities = new ActivityCollection(this);
        }

        public ActivityCollection Activities { get; private set; }

        protected bool CanModifyActivities { get; set; }
    }

    public class WorkflowTerminatedException : Exception {
        public WorkflowTerminatedException(string message) : base(message) {
        }
    }

    public sealed class TerminateActivity : Activity {
        /// <summary>
        /// The message here is built from the activity's name. The real TerminateActivity takes it
        /// from its Error property.
        /// </summary>
        protected internal override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            throw new WorkflowTerminatedException("Workflow terminated by " + this.Name + ".");
        }
    }
}
