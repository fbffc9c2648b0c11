/*
 * Defines a sequential approval workflow that imports a form page with fourteen control
 * parameters, lets two manager steps each approve or reject, and ends with a fixed employee step.
 * The constructor calls InitializeComponent, which builds the activity tree once for each
 * instance. The dependency properties keep per-instance values: one per form control name, plus
 * the initiator, the instance id and the document. Both manager steps get their employee through a
 * binding to Initiator, so they read whatever Initiator holds when they run. A rejection at either
 * step terminates the instance, so later steps run only after approval. Warning 1591, for missing
 * XML comments on public members, is silenced here and restored at the end of the file.
 */
#pragma warning disable 1591

namespace MIBERA {
    
    
    /// <summary>
    /// MyWorkflow
    /// </summary>
    public class MyWorkflow : global::MIBERA.Workflow.Activities.SquentialWF {
        
        #region Activities
        
        /// <summary>
        /// Ends the instance after a rejection at the second manager step, so employeeActivity1
        /// never runs for that instance.
        /// </summary>
        private global::System.Workflow.ComponentModel.TerminateActivity terminateActivity2;
        
        /// <summary>
        /// First child of eventDrivenActivity4, so it is the trigger that selects the reject branch
        /// of listenActivity2; terminateActivity2 follows it.
        /// </summary>
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity2;
        
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity2;
        
        /// <summary>
        /// Ends the instance after a first-stage rejection, so managerActivity2, listenActivity2
        /// and employeeActivity1 are all skipped.
        /// </summary>
        private global::System.Workflow.ComponentModel.TerminateActivity terminateActivity1;
        
        private global::MIBERA.Workflow.Activities.RejectDocumentActivity rejectDocumentActivity1;
        
        /// <summary>
        /// Sole child of eventDrivenActivity1, so when this branch wins, listenActivity1 completes
        /// and control moves on to managerActivity2.
        /// </summary>
        private global::MIBERA.Workflow.Activities.ApproveDocumentActivity approveDocumentActivity1;
        
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity4;
        
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity3;
        
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity2;
        
        /// <summary>
        /// The four branches form two pairs: 1 and 2 sit under listenActivity1, and 3 and 4 under
        /// listenActivity2. In each pair the first branch approves and the second rejects, then
        /// terminates.
        /// </summary>
        private global::System.Workflow.Activities.EventDrivenActivity eventDrivenActivity1;
        
        /// <summary>
        /// Last activity in the sequence, reached only when both manager stages approve; its user
        /// fields are fixed literals and are not bound to any property.
        /// </summary>
        private global::MIBERA.Workflow.Activities.EmployeeActivity employeeActivity1;
        
        /// <summary>
        /// Holds eventDrivenActivity3 and eventDrivenActivity4; like listenActivity1, it runs only
        /// the branch that is triggered first and cancels the other.
        /// </summary>
        private global::System.Workflow.Activities.ListenActivity listenActivity2;
        
        /// <summary>
        /// Second approval stage. Its Position is a fixed text, while managerActivity1 leaves
        /// Position empty; both take EmployeeUserName from Initiator.
        /// </summary>
        private global::MIBERA.Workflow.Activities.ManagerActivity managerActivity2;
        
        /// <summary>
        /// Holds eventDrivenActivity1 and eventDrivenActivity2; a listen completes after exactly
        /// one of its branches runs, so the first stage records a single decision.
        /// </summary>
        private global::System.Workflow.Activities.ListenActivity listenActivity1;
        
        private global::MIBERA.Workflow.Activities.ManagerActivity managerActivity1;
        
        /// <summary>
        /// First activity in the sequence; it carries the form file path, the submit button name
        /// and the fourteen parameters built by CreateFormParameter.
        /// </summary>
        private global::MIBERA.Workflow.Activities.ImportPageActivity importPageActivity1;
        
        #endregion
        
        #region Fields
        
        /// <summary>
        /// Each registered name repeats the name of its wrapper property and of a form parameter in
        /// InitializeComponent. All three are plain strings, so renaming one does not rename the
        /// others.
        /// </summary>
        public static global::System.Workflow.ComponentModel.DependencyProperty wfCheckBoxList12651Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfCheckBoxList12651", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty chkDeleteProperty = global::System.Workflow.ComponentModel.DependencyProperty.Register("chkDelete", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTimePicker12659Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTimePicker12659", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTimePicker12658Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTimePicker12658", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12638Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12638", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12720Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12720", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12697Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12697", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12661Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12661", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12654Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12654", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12664Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12664", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12649Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12649", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12646Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12646", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty ctrlEMPIDProperty = global::System.Workflow.ComponentModel.DependencyProperty.Register("ctrlEMPID", typeof(string), typeof(MyWorkflow));
        
        public static global::System.Workflow.ComponentModel.DependencyProperty wfTextBoxOnly12663Property = global::System.Workflow.ComponentModel.DependencyProperty.Register("wfTextBoxOnly12663", typeof(string), typeof(MyWorkflow));
        
        /// <summary>
        /// The only Guid-typed value here; every other form value is registered as a string.
        /// </summary>
        public static global::System.Workflow.ComponentModel.DependencyProperty WFInstanceIDProperty = global::System.Workflow.ComponentModel.DependencyProperty.Register("WFInstanceID", typeof(global::System.Guid), typeof(MyWorkflow));
        
        /// <summary>
        /// Source for both ActivityBind objects: managerActivity1 and managerActivity2 read their
        /// EmployeeUserName from this property.
        /// </summary>
        public static global::System.Workflow.ComponentModel.DependencyProperty InitiatorProperty = global::System.Workflow.ComponentModel.DependencyProperty.Register("Initiator", typeof(string), typeof(MyWorkflow));
        
        /// <summary>
        /// Stored through the dependency property system like the other values, so it stays with
        /// the workflow instance rather than in a plain field.
        /// </summary>
        public static global::System.Workflow.ComponentModel.DependencyProperty DocumentProperty = global::System.Workflow.ComponentModel.DependencyProperty.Register("Document", typeof(global::MIBERA.Workflow.DocumentBase.IDocument), typeof(MyWorkflow));
        
        #endregion
        
        #region Properties
        
		
        /// <summary>
        /// Like every wrapper below, it reads and writes through the registered DependencyProperty
        /// and casts the stored object back to the declared type.
        /// </summary>
        public string wfCheckBoxList12651 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfCheckBoxList12651Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfCheckBoxList12651Property, value);
            }
        }
        
		
        public string chkDelete {
            get {
                return ((string)(base.GetValue(MyWorkflow.chkDeleteProperty)));
            }
            set {
                base.SetValue(MyWorkflow.chkDeleteProperty, value);
            }
        }
        
		
        public string wfTimePicker12659 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTimePicker12659Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTimePicker12659Property, value);
            }
        }
        
		
        public string wfTimePicker12658 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTimePicker12658Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTimePicker12658Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12638 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12638Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12638Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12720 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12720Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12720Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12697 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12697Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12697Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12661 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12661Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12661Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12654 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12654Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12654Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12664 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12664Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12664Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12649 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12649Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12649Property, value);
            }
        }
        
		
        public string wfTextBoxOnly12646 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12646Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12646Property, value);
            }
        }
        
		
        public string ctrlEMPID {
            get {
                return ((string)(base.GetValue(MyWorkflow.ctrlEMPIDProperty)));
            }
            set {
                base.SetValue(MyWorkflow.ctrlEMPIDProperty, value);
            }
        }
        
		
        public string wfTextBoxOnly12663 {
            get {
                return ((string)(base.GetValue(MyWorkflow.wfTextBoxOnly12663Property)));
            }
            set {
                base.SetValue(MyWorkflow.wfTextBoxOnly12663Property, value);
            }
        }
        
		
        public global::System.Guid WFInstanceID {
            get {
                return ((global::System.Guid)(base.GetValue(MyWorkflow.WFInstanceIDProperty)));
            }
            set {
                base.SetValue(MyWorkflow.WFInstanceIDProperty, value);
            }
        }
        
		
        public string Initiator {
            get {
                return ((string)(base.GetValue(MyWorkflow.InitiatorProperty)));
            }
            set {
                base.SetValue(MyWorkflow.InitiatorProperty, value);
            }
        }
        
		
        public global::MIBERA.Workflow.DocumentBase.IDocument Document {
            get {
                return ((global::MIBERA.Workflow.DocumentBase.IDocument)(base.GetValue(MyWorkflow.DocumentProperty)));
            }
            set {
                base.SetValue(MyWorkflow.DocumentProperty, value);
            }
        }
        #endregion
        
        #region Construction
        
        /// <summary>
        /// Building the tree here gives every new instance the same fixed set of activities and
        /// bindings.
        /// </summary>
        public MyWorkflow() {
            this.InitializeComponent();
        }
        
        /// <summary>
        /// Builds one parameter of type Control with an empty starting value. InitializeComponent
        /// calls it once per control name, and the list keeps the order of those calls.
        /// </summary>
        private static global::MIBERA.Workflow.Activities.Parameter CreateFormParameter(string name) {
            global::MIBERA.Workflow.Activities.Parameter parameter = new global::MIBERA.Workflow.Activities.Parameter();
            parameter.Name = name;
            parameter.Type = global::MIBERA.Workflow.Activities.ParameterType.Control;
            parameter.Value = "";
            return parameter;
        }
        
        /// <summary>
        /// Sets CanModifyActivities to true so children can be added, then back to false at the end
        /// to freeze the tree. The top-level order is import page, direct manager with an empty
        /// Position, first listen, manager with a fixed Position, second listen, then the employee
        /// step. Both ActivityBind objects target the activity named MyWorkflow with path
        /// Initiator. They resolve only because base.Name is set to that same name, so renaming the
        /// workflow without changing the bindings breaks both manager steps.
        /// </summary>
        private void InitializeComponent() {
            base.CanModifyActivities = true;
            global::System.Workflow.ComponentModel.ActivityBind departmentManagerInitiatorBinding = new global::System.Workflow.ComponentModel.ActivityBind();
            global::System.Workflow.ComponentModel.ActivityBind directManagerInitiatorBinding = new global::System.Workflow.ComponentModel.ActivityBind();
            global::System.Collections.Generic.List<global::MIBERA.Workflow.Activities.Parameter> formParameters = new global::System.Collections.Generic.List<global::MIBERA.Workflow.Activities.Parameter>();
            
            this.terminateActivity2 = new global::System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity2 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity2 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.terminateActivity1 = new global::System.Workflow.ComponentModel.TerminateActivity();
            this.rejectDocumentActivity1 = new global::MIBERA.Workflow.Activities.RejectDocumentActivity();
            this.approveDocumentActivity1 = new global::MIBERA.Workflow.Activities.ApproveDocumentActivity();
            this.eventDrivenActivity4 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity3 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity2 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.eventDrivenActivity1 = new global::System.Workflow.Activities.EventDrivenActivity();
            this.employeeActivity1 = new global::MIBERA.Workflow.Activities.EmployeeActivity();
            this.listenActivity2 = new global::System.Workflow.Activities.ListenActivity();
            this.managerActivity2 = new global::MIBERA.Workflow.Activities.ManagerActivity();
            this.listenActivity1 = new global::System.Workflow.Activities.ListenActivity();
            this.managerActivity1 = new global::MIBERA.Workflow.Activities.ManagerActivity();
            this.importPageActivity1 = new global::MIBERA.Workflow.Activities.ImportPageActivity();
            
            // terminateActivity2
            this.terminateActivity2.Name = "terminateActivity2";
            
            // rejectDocumentActivity2
            this.rejectDocumentActivity2.ActionTitle = "Reject";
            this.rejectDocumentActivity2.Document = null;
            this.rejectDocumentActivity2.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity2.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity2.Name = "rejectDocumentActivity2";
            
            // approveDocumentActivity2
            this.approveDocumentActivity2.ActionTitle = "Approve";
            this.approveDocumentActivity2.Document = null;
            this.approveDocumentActivity2.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity2.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity2.Name = "approveDocumentActivity2";
            
            // terminateActivity1
            this.terminateActivity1.Name = "terminateActivity1";
            
            // rejectDocumentActivity1
            this.rejectDocumentActivity1.ActionTitle = "Reject";
            this.rejectDocumentActivity1.Document = null;
            this.rejectDocumentActivity1.EventName = "RaiseRejectDocumentWorkflowEvent";
            this.rejectDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.rejectDocumentActivity1.Name = "rejectDocumentActivity1";
            
            // approveDocumentActivity1
            this.approveDocumentActivity1.ActionTitle = "Approve";
            this.approveDocumentActivity1.Document = null;
            this.approveDocumentActivity1.EventName = "RaiseApproveDocumentWorkflowEvent";
            this.approveDocumentActivity1.InterfaceType = typeof(global::MIBERA.Workflow.DocumentBase.IDocumentService);
            this.approveDocumentActivity1.Name = "approveDocumentActivity1";
            
            // eventDrivenActivity4
            this.eventDrivenActivity4.Activities.Add(this.rejectDocumentActivity2);
            this.eventDrivenActivity4.Activities.Add(this.terminateActivity2);
            this.eventDrivenActivity4.Name = "eventDrivenActivity4";
            
            // eventDrivenActivity3
            this.eventDrivenActivity3.Activities.Add(this.approveDocumentActivity2);
            this.eventDrivenActivity3.Name = "eventDrivenActivity3";
            
            // eventDrivenActivity2
            this.eventDrivenActivity2.Activities.Add(this.rejectDocumentActivity1);
            this.eventDrivenActivity2.Activities.Add(this.terminateActivity1);
            this.eventDrivenActivity2.Name = "eventDrivenActivity2";
            
            // eventDrivenActivity1
            this.eventDrivenActivity1.Activities.Add(this.approveDocumentActivity1);
            this.eventDrivenActivity1.Name = "eventDrivenActivity1";
            
            // employeeActivity1
            this.employeeActivity1.EmployeeName = "Jane Sample Doe";
            this.employeeActivity1.Name = "employeeActivity1";
            this.employeeActivity1.UserEmail = "jane.doe@company.example";
            this.employeeActivity1.UserName = "JDOE";
            
            // listenActivity2
            this.listenActivity2.Activities.Add(this.eventDrivenActivity3);
            this.listenActivity2.Activities.Add(this.eventDrivenActivity4);
            this.listenActivity2.Name = "listenActivity2";
            
            // managerActivity2
            departmentManagerInitiatorBinding.Name = "MyWorkflow";
            departmentManagerInitiatorBinding.Path = "Initiator";
            this.managerActivity2.ManagerEmail = null;
            this.managerActivity2.ManagerUserName = null;
            this.managerActivity2.Name = "managerActivity2";
            this.managerActivity2.Position = "241-Department Manager";
            this.managerActivity2.SetBinding(global::MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, departmentManagerInitiatorBinding);
            
            // listenActivity1
            this.listenActivity1.Activities.Add(this.eventDrivenActivity1);
            this.listenActivity1.Activities.Add(this.eventDrivenActivity2);
            this.listenActivity1.Name = "listenActivity1";
            
            // managerActivity1
            directManagerInitiatorBinding.Name = "MyWorkflow";
            directManagerInitiatorBinding.Path = "Initiator";
            this.managerActivity1.ManagerEmail = null;
            this.managerActivity1.ManagerUserName = null;
            this.managerActivity1.Name = "managerActivity1";
            this.managerActivity1.Position = "";
            this.managerActivity1.SetBinding(global::MIBERA.Workflow.Activities.ManagerActivity.EmployeeUserNameProperty, directManagerInitiatorBinding);
            
            // importPageActivity1
            this.importPageActivity1.ActionButton = "btnSubmit";
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12663"));
            formParameters.Add(CreateFormParameter("ctrlEMPID"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12646"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12649"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12664"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12654"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12661"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12697"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12720"));
            formParameters.Add(CreateFormParameter("wfTextBoxOnly12638"));
            formParameters.Add(CreateFormParameter("wfTimePicker12658"));
            formParameters.Add(CreateFormParameter("wfTimePicker12659"));
            formParameters.Add(CreateFormParameter("chkDelete"));
            formParameters.Add(CreateFormParameter("wfCheckBoxList12651"));
            this.importPageActivity1.DynamicProperties = formParameters;
            this.importPageActivity1.FilePath = "C:\\inetpub\\wwwroot\\Workflow\\web\\UserForms\\LeaveformforHRDEPARTMEN.aspx";
            this.importPageActivity1.Name = "importPageActivity1";
            
            // MyWorkflow
            base.Activities.Add(this.importPageActivity1);
            base.Activities.Add(this.managerActivity1);
            base.Activities.Add(this.listenActivity1);
            base.Activities.Add(this.managerActivity2);
            base.Activities.Add(this.listenActivity2);
            base.Activities.Add(this.employeeActivity1);
            base.Category = global::MIBERA.Workflow.DocumentBase.Category.General;
            base.Name = "MyWorkflow";
            base.CanModifyActivities = false;
        }
        
        #endregion
    }
}
#pragma warning restore 1591
