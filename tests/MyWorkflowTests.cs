/*
 * Drives MyWorkflow through the stub runtime and checks the document after each decision. Submit
 * wires a fresh runtime to the test's DocumentService and records completion and termination in
 * events. Because every step runs synchronously, assertions made right after a raise see its
 * result. xUnit creates a new instance of the class for each test, so the document, service and
 * event list start empty every time.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA;
using MIBERA.Workflow.DocumentBase;
using Xunit;

public class MyWorkflowTests {
    private DocumentService documentService = new DocumentService();
    private Document document = new Document();
    private List<string> events = new List<string>();
    private Guid instanceId;

    private void Submit(string initiator) {
        WorkflowRuntime runtime = new WorkflowRuntime();
        ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
        runtime.AddService(exchangeService);
        exchangeService.AddService(this.documentService);
        runtime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e) {
            this.events.Add("Completed");
        };
        runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e) {
            this.events.Add("Terminated: " + e.Exception.Message);
        };
        Dictionary<string, object> parameters = new Dictionary<string, object>();
        parameters["Initiator"] = initiator;
        parameters["Document"] = this.document;
        // Named like a workflow property so that CreateWorkflow sets it. The first test checks
        // that it is later copied into the document's fields.
        parameters["ctrlEMPID"] = "E-1001";
        WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
        this.instanceId = instance.InstanceId;
        instance.Start();
    }

    [Fact]
    public void BothManagersApproveAndTheDocumentGoesToHr() {
        this.Submit("ASMITH");
        Assert.Equal("E-1001", this.document.Fields["ctrlEMPID"]);
        Assert.Equal("BJONES", this.document.AssignedTo);
        this.documentService.ApproveDocument(this.instanceId);
        Assert.Equal("CLEE", this.document.AssignedTo);
        // No events yet: after the first approval the instance is still waiting, now assigned to
        // the next manager.
        Assert.Empty(this.events);
        this.documentService.ApproveDocument(this.instanceId);
        Assert.Equal("JDOE", this.document.AssignedTo);
        Assert.Equal("Approve", this.document.Status);
        Assert.Equal(new string[] { "Completed" }, this.events);
    }

    [Fact]
    public void DirectManagerRejects() {
        this.Submit("ASMITH");
        this.documentService.RejectDocument(this.instanceId);
        Assert.Equal("Reject", this.document.Status);
        Assert.Equal("BJONES", this.document.AssignedTo);
        // A rejection sets the status before the workflow terminates, and the assignment stays
        // with the manager who rejected.
        Assert.StartsWith("Terminated", Assert.Single(this.events));
    }

    [Fact]
    public void DepartmentManagerRejectsAfterDirectManagerApproved() {
        this.Submit("ASMITH");
        this.documentService.ApproveDocument(this.instanceId);
        this.documentService.RejectDocument(this.instanceId);
        Assert.Equal("Reject", this.document.Status);
        Assert.Equal("CLEE", this.document.AssignedTo);
        Assert.StartsWith("Terminated", Assert.Single(this.events));
    }

    [Fact]
    public void InitiatorMissingFromTheDirectory() {
        this.Submit("NOBODY");
        // The lookup fails before any assignment, so AssignedTo stays null. The thrown message,
        // which names the initiator, becomes the termination reason.
        Assert.Null(this.document.AssignedTo);
        Assert.Contains("NOBODY", Assert.Single(this.events));
    }
}
