/*
 * Runs one MyWorkflow instance from the command line. The first argument names the initiator,
 * name=value arguments become workflow properties, and every other argument is a decision, raised
 * in order. Each step runs on the calling thread, so the document printed after a call already
 * shows its effect.
 */
using System;
using System.Collections.Generic;
using System.Workflow.Activities;
using System.Workflow.Runtime;
using MIBERA;
using MIBERA.Workflow.DocumentBase;

// Does the host's part: btnSubmit starts MyWorkflow, then the managers' buttons raise their decisions.
public static class Program {
    public static void Main(string[] args) {
        WorkflowRuntime runtime = new WorkflowRuntime();
        ExternalDataExchangeService exchangeService = new ExternalDataExchangeService();
        DocumentService documentService = new DocumentService();
        Document document = new Document();
        bool running = true;
        runtime.AddService(exchangeService);
        exchangeService.AddService(documentService);
        runtime.WorkflowCompleted += delegate(object sender, WorkflowCompletedEventArgs e) {
            running = false;
            Console.WriteLine("Workflow completed.");
        };
        runtime.WorkflowTerminated += delegate(object sender, WorkflowTerminatedEventArgs e) {
            running = false;
            Console.WriteLine("Workflow terminated: " + e.Exception.Message);
        };

        Dictionary<string, object> parameters = new Dictionary<string, object>();
        List<string> decisions = new List<string>();
        // With no arguments this indexes past the end of the array and throws before any workflow
        // exists.
        parameters["Initiator"] = args[0];
        parameters["Document"] = document;
        for (int i = 1; i < args.Length; i++) {
            // The limit of 2 keeps later equals signs in the value: "a=b=c" gives key "a" and
            // value "b=c". CreateWorkflow then sets the property with that name.
            string[] control = args[i].Split('=', 2);
            if (control.Length == 2) {
                parameters[control[0]] = control[1];
            } else {
                decisions.Add(args[i]);
            }
        }
        WorkflowInstance instance = runtime.CreateWorkflow(typeof(MyWorkflow), parameters);
        instance.Start();
        Console.WriteLine("Assigned to: " + document.AssignedTo);

        foreach (string decision in decisions) {
            // Once the workflow has completed or terminated, the runtime no longer knows the
            // instance, and raising another event would throw in Deliver.
            if (!running) {
                break;
            }
            // Any decision other than the exact text "approve" is raised as a rejection.
            if (decision == "approve") {
                documentService.ApproveDocument(instance.InstanceId);
            } else {
                documentService.RejectDocument(instance.InstanceId);
            }
            Console.WriteLine(decision + ": status " + document.Status + ", assigned to " + document.AssignedTo);
        }
        foreach (KeyValuePair<string, string> field in document.Fields) {
            Console.WriteLine(field.Key + " = " + field.Value);
        }
    }
}
