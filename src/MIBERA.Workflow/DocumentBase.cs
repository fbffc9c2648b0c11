/*
 * Holds the document that a workflow instance shares with its host, and the service through which
 * the host raises decisions. ExternalDataExchangeService subscribes to the events of the
 * attribute-marked interface and forwards each one to the runtime, tagged with its instance id.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;

namespace MIBERA.Workflow.DocumentBase {

    public enum Category {
        General
    }

    // The submitted form as it moves through the workflow.
    public interface IDocument {
        Dictionary<string, string> Fields { get; }

        string AssignedTo { get; set; }

        string Status { get; set; }
    }

    public class Document : IDocument {
        private Dictionary<string, string> fields = new Dictionary<string, string>();

        /// <summary>
        /// Always returns the same dictionary, so activities fill it in place and the host sees
        /// their writes.
        /// </summary>
        public Dictionary<string, string> Fields {
            get {
                return this.fields;
            }
        }

        public string AssignedTo { get; set; }

        public string Status { get; set; }
    }

    [ExternalDataExchange]
    public interface IDocumentService {
        event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;
    }

    public class DocumentService : IDocumentService {
        public event EventHandler<ExternalDataEventArgs> RaiseApproveDocumentWorkflowEvent;

        public event EventHandler<ExternalDataEventArgs> RaiseRejectDocumentWorkflowEvent;

        /// <summary>
        /// Raising with no subscriber throws NullReferenceException, so the service must be added
        /// to the exchange service first.
        /// </summary>
        public void ApproveDocument(Guid workflowInstanceId) {
            this.RaiseApproveDocumentWorkflowEvent(this, new ExternalDataEventArgs(workflowInstanceId));
        }

        public void RejectDocument(Guid workflowInstanceId) {
            this.RaiseRejectDocumentWorkflowEvent(this, new ExternalDataEventArgs(workflowInstanceId));
        }
    }
}
