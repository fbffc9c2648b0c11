/*
 * Routes a shared document through a workflow's steps. Every step reaches the document, and any
 * other workflow-level value, by climbing to the root activity and reading the root's public
 * property of that name through reflection, so the root must expose Document as an IDocument.
 * Import steps copy root values into the document's fields. The manager step looks up a superior
 * in Employees.csv and assigns the document to them. Event steps write the decision into Status
 * when the runtime delivers their event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using MIBERA.Workflow.DocumentBase;

namespace MIBERA.Workflow.Activities {

    public enum ParameterType {
        Control
    }

    public class Parameter {
        public string Name { get; set; }

        public ParameterType Type { get; set; }

        public string Value { get; set; }
    }

    public class SquentialWF : SequentialWorkflowActivity {
        public Category Category { get; set; }

        /// <summary>
        /// Climbs Parent until it is null, so the value always comes from the outermost activity. A
        /// name with no public property there makes GetProperty return null, and the call then
        /// throws NullReferenceException.
        /// </summary>
        internal static object GetWorkflowValue(Activity activity, string propertyName) {
            while (activity.Parent != null) {
                activity = activity.Parent;
            }
            return activity.GetType().GetProperty(propertyName).GetValue(activity);
        }
    }

    public class ImportPageActivity : Activity {
        public string ActionButton { get; set; }

        public string FilePath { get; set; }

        public List<Parameter> DynamicProperties { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            IDocument document = (IDocument)SquentialWF.GetWorkflowValue(this, "Document");
            foreach (Parameter parameter in this.DynamicProperties) {
                // Value is overwritten with the root property of the same name and stored under
                // that key: a root ctrlEMPID of "E-1001" gives Fields["ctrlEMPID"] = "E-1001". A
                // property that is not a string fails the cast.
                parameter.Value = (string)SquentialWF.GetWorkflowValue(this, parameter.Name);
                document.Fields[parameter.Name] = parameter.Value;
            }
            return ActivityExecutionStatus.Closed;
        }
    }

    public class ManagerActivity : Activity {
        public static DependencyProperty EmployeeUserNameProperty = DependencyProperty.Register("EmployeeUserName", typeof(string), typeof(ManagerActivity));

        public string EmployeeUserName {
            get {
                return (string)base.GetValue(ManagerActivity.EmployeeUserNameProperty);
            }
            set {
                base.SetValue(ManagerActivity.EmployeeUserNameProperty, value);
            }
        }

        public string ManagerUserName { get; set; }

        public string ManagerEmail { get; set; }

        public string Position { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            Dictionary<string, string[]> employees = new Dictionary<string, string[]>();
            // The file is read afresh on each execution from the application's base directory. Row
            // 0 is skipped as a header, a repeated user name in column 0 keeps the later row, and
            // a comma inside a value shifts the columns.
            string[] lines = File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "Employees.csv"));
            for (int i = 1; i < lines.Length; i++) {
                string[] columns = lines[i].Split(',');
                employees[columns[0]] = columns;
            }
            string[] manager;
            if (!employees.TryGetValue(this.EmployeeUserName, out manager)) {
                throw new InvalidOperationException("Employee " + this.EmployeeUserName + " is not in the employee directory.");
            }
            // Climbs at least once, treating column 4 as the manager's user name. With A managed
            // by B and B managed by C, an empty Position stops at B, while a Position that matches
            // C's column 3 but not B's goes on to C. A manager missing from the file throws.
            do {
                if (!employees.TryGetValue(manager[4], out manager)) {
                    throw new InvalidOperationException("No " + (string.IsNullOrEmpty(this.Position) ? "manager" : this.Position) + " above employee " + this.EmployeeUserName + ".");
                }
            } while (!string.IsNullOrEmpty(this.Position) && manager[3] != this.Position);
            this.ManagerUserName = manager[0];
            this.ManagerEmail = manager[2];
            ((IDocument)SquentialWF.GetWorkflowValue(this, "Document")).AssignedTo = manager[0];
            return ActivityExecutionStatus.Closed;
        }
    }

    public class EmployeeActivity : Activity {
        public string EmployeeName { get; set; }

        public string UserEmail { get; set; }

        public string UserName { get; set; }

        protected override ActivityExecutionStatus Execute(ActivityExecutionContext executionContext) {
            ((IDocument)SquentialWF.GetWorkflowValue(this, "Document")).AssignedTo = this.UserName;
            return ActivityExecutionStatus.Closed;
        }
    }

    // Sets the status of the document to ActionTitle when its event arrives.
    public abstract class DocumentActionActivity : HandleExternalEventActivity {
        public string ActionTitle { get; set; }

        public IDocument Document { get; set; }

        protected override void OnInvoked(EventArgs e) {
            IDocument document = this.Document ?? (IDocument)SquentialWF.GetWorkflowValue(this, "Document");
            document.Status = this.ActionTitle;
        }
    }

    public class ApproveDocumentActivity : DocumentActionActivity {
    }

    public class RejectDocumentActivity : DocumentActionActivity {
    }
}
