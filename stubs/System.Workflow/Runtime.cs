// Stand-in for .NET Framework's System.Workflow.Runtime: runs each instance synchronously on the caller's thread.
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;

namespace System.Workflow.Runtime {

    /// <summary>
    /// Carries no data in this stub. The real class exposes the completed WorkflowInstance and its
    /// OutputParameters.
    /// </summary>
    public class WorkflowCompletedEventArgs : EventArgs {
    }

    public class WorkflowTerminatedEventArgs : EventArgs {
        internal WorkflowTerminatedEventArgs(Exception exception) {
            this.Exception = exception;
        }

        public Exception Exception { get; private set; }
    }

    public sealed class WorkflowInstance {
        internal Activity Workflow;
        private WorkflowRuntime runtime;

        internal WorkflowInstance(WorkflowRuntime runtime, Activity workflow) {
            this.runtime = runtime;
            this.Workflow = workflow;
            this.InstanceId = Guid.NewGuid();
        }

        public Guid InstanceId { get; private set; }

        public void Start() {
            this.runtime.Run(this, new ActivityExecutionContext(null, null, null));
        }
    }

    public class WorkflowRuntime {
        private Dictionary<Guid, WorkflowInstance> running = new Dictionary<Guid, WorkflowInstance>();

        public event EventHandler<WorkflowCompletedEventArgs> WorkflowCompleted;

        public event EventHandler<WorkflowTerminatedEventArgs> WorkflowTerminated;

        /// <summary>
        /// Every service other than ExternalDataExchangeService is dropped here. The real runtime
        /// keeps each added service for GetService.
        /// </summary>
        public void AddService(object service) {
            ExternalDataExchangeService exchangeService = service as ExternalDataExchangeService;
            if (exchangeService != null) {
                exchangeService.Runtime = this;
            }
        }

        public WorkflowInstance CreateWorkflow(Type workflowType, Dictionary<string, object> namedArgumentValues) {
            Activity workflow = (Activity)Activator.CreateInstance(workflowType);
            foreach (KeyValuePair<string, object> argument in namedArgumentValues) {
                workflowType.GetProperty(argument.Key).SetValue(workflow, argument.Value);
            }
            return new WorkflowInstance(this, workflow);
        }

        internal void Deliver(ActivityExecutionContext executionContext) {
            WorkflowInstance instance;
            if (!this.running.TryGetValue(executionContext.EventArgs.InstanceId, out instance)) {
                throw new InvalidOperationException("Workflow instance " + executionContext.EventArgs.InstanceId + " is not running.");
            }
            this.Run(instance, executionContext);
        }

        internal void Run(WorkflowInstance instance, ActivityExecutionContext executionContext) {
            this.running[instance.InstanceId] = instance;
            ActivityExecutionStatus status;
            try {
                status = instance.Workflow.Execute(executionContext);
            } catch (Exception exception) {
                this.running.Remove(instance.InstanceId);
                if (this.WorkflowTerminated != null) {
                    this.WorkflowTerminated(this, new WorkflowTerminatedEventArgs(exception));
                }
                return;
            }
            if (executionContext.EventArgs != null) {
                throw new InvalidOperationException("Workflow instance " + instance.InstanceId + " is not waiting for " + executionContext.EventName + ".");
            }
            if (status == ActivityExecutionStatus.Closed) {
                this.running.Remove(instance.InstanceId);
                if (this.WorkflowCompleted != null) {
                    this.WorkflowCompleted(this, new WorkflowCompletedEventArgs());
                }
            }
        }
    }
}
