namespace LorviBex.LorviBex_VSPackage.LorviBexServiceReferences {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnreadTotals", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUnreadTotalsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int forContactID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Nullable<int> projectID;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Nullable<int> worklistID;

        public GetUnreadTotalsRequest() {
        }

        public GetUnreadTotalsRequest(int forContactID, System.Nullable<int> projectID, System.Nullable<int> worklistID) {
            this.forContactID = forContactID;
            this.projectID = projectID;
            this.worklistID = worklistID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUnreadTotalsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUnreadTotalsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUnreadTotalsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadTotal> totals;

        public GetUnreadTotalsResponse() {
        }

        public GetUnreadTotalsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUnreadTotalsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadTotal> totals) {
            this.GetUnreadTotalsResult = GetUnreadTotalsResult;
            this.totals = totals;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchItemsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter;

        public SearchItemsRequest() {
        }

        public SearchItemsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter) {
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SearchItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SearchItemsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SearchItemsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter suggestedFilter;

        public SearchItemsResponse() {
        }

        public SearchItemsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SearchItemsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter suggestedFilter) {
            this.SearchItemsResult = SearchItemsResult;
            this.items = items;
            this.suggestedFilter = suggestedFilter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProject", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts;

        public SaveProjectRequest() {
        }

        public SaveProjectRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts) {
            this.project = project;
            this.projectContacts = projectContacts;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveProjectResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveProjectResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveProjectResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project;

        public SaveProjectResponse() {
        }

        public SaveProjectResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveProjectResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project) {
            this.SaveProjectResult = SaveProjectResult;
            this.project = project;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantProjectsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string hashValue;

        public GetRelevantProjectsRequest() {
        }

        public GetRelevantProjectsRequest(string hashValue) {
            this.hashValue = hashValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantProjectsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hashValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects;

        public GetRelevantProjectsResponse() {
        }

        public GetRelevantProjectsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjectsResult, string hashValue, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects) {
            this.GetRelevantProjectsResult = GetRelevantProjectsResult;
            this.hashValue = hashValue;
            this.projects = projects;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectByID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectByIDRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int projectID;

        public GetProjectByIDRequest() {
        }

        public GetProjectByIDRequest(int projectID) {
            this.projectID = projectID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectByIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectByIDResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjectByIDResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project;

        public GetProjectByIDResponse() {
        }

        public GetProjectByIDResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjectByIDResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project) {
            this.GetProjectByIDResult = GetProjectByIDResult;
            this.project = project;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorklists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorklistsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorklistFilter filter;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hashValue;

        public GetWorklistsRequest() {
        }

        public GetWorklistsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorklistFilter filter, string hashValue) {
            this.filter = filter;
            this.hashValue = hashValue;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorklistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorklistsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorklistsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hashValue;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist> worklists;

        public GetWorklistsResponse() {
        }

        public GetWorklistsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorklistsResult, string hashValue, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist> worklists) {
            this.GetWorklistsResult = GetWorklistsResult;
            this.hashValue = hashValue;
            this.worklists = worklists;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWorklist", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveWorklistRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist worklist;

        public SaveWorklistRequest() {
        }

        public SaveWorklistRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist worklist) {
            this.worklist = worklist;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveWorklistResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveWorklistResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveWorklistResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist worklist;

        public SaveWorklistResponse() {
        }

        public SaveWorklistResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveWorklistResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist worklist) {
            this.SaveWorklistResult = SaveWorklistResult;
            this.worklist = worklist;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessages", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMessagesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int itemID;

        public GetMessagesRequest() {
        }

        public GetMessagesRequest(int itemID) {
            this.itemID = itemID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetMessagesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetMessagesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetMessagesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message> messages;

        public GetMessagesResponse() {
        }

        public GetMessagesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetMessagesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message> messages) {
            this.GetMessagesResult = GetMessagesResult;
            this.messages = messages;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMessage", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMessageRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message message;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemUpdate itemUpdate;

        public SaveMessageRequest() {
        }

        public SaveMessageRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message message, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemUpdate itemUpdate) {
            this.message = message;
            this.itemUpdate = itemUpdate;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveMessageResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveMessageResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveMessageResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message message;

        public SaveMessageResponse() {
        }

        public SaveMessageResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveMessageResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message message) {
            this.SaveMessageResult = SaveMessageResult;
            this.message = message;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantProjectContacts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantProjectContactsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Nullable<int> projectID;

        public GetRelevantProjectContactsRequest() {
        }

        public GetRelevantProjectContactsRequest(System.Nullable<int> projectID) {
            this.projectID = projectID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantProjectContactsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantProjectContactsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjectContactsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts;

        public GetRelevantProjectContactsResponse() {
        }

        public GetRelevantProjectContactsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjectContactsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts) {
            this.GetRelevantProjectContactsResult = GetRelevantProjectContactsResult;
            this.projectContacts = projectContacts;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjects", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectFilter filter;

        public GetProjectsRequest() {
        }

        public GetProjectsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectFilter filter) {
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetProjectsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetProjectsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjectsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects;

        public GetProjectsResponse() {
        }

        public GetProjectsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjectsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects) {
            this.GetProjectsResult = GetProjectsResult;
            this.projects = projects;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimesheets", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimesheetsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetFilter filter;

        public GetTimesheetsRequest() {
        }

        public GetTimesheetsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetFilter filter) {
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimesheetsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimesheetsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheetsResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetDTO> timesheets;

        public GetTimesheetsResponse() {
        }

        public GetTimesheetsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheetsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetDTO> timesheets) {
            this.GetTimesheetsResult = GetTimesheetsResult;
            this.timesheets = timesheets;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsWhitoutBody", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentsWhitoutBodyRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.DocumentFilter filter;

        public GetDocumentsWhitoutBodyRequest() {
        }

        public GetDocumentsWhitoutBodyRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.DocumentFilter filter) {
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentsWhitoutBodyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentsWhitoutBodyResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocumentsWhitoutBodyResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document> loadedDocuments;

        public GetDocumentsWhitoutBodyResponse() {
        }

        public GetDocumentsWhitoutBodyResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocumentsWhitoutBodyResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document> loadedDocuments) {
            this.GetDocumentsWhitoutBodyResult = GetDocumentsWhitoutBodyResult;
            this.loadedDocuments = loadedDocuments;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document;

        public AddDocumentRequest() {
        }

        public AddDocumentRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document) {
            this.document = document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AddDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class AddDocumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult AddDocumentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document;

        public AddDocumentResponse() {
        }

        public AddDocumentResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult AddDocumentResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document) {
            this.AddDocumentResult = AddDocumentResult;
            this.document = document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocument", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int documentID;

        public GetDocumentRequest() {
        }

        public GetDocumentRequest(int documentID) {
            this.documentID = documentID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetDocumentResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetDocumentResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocumentResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document;

        public GetDocumentResponse() {
        }

        public GetDocumentResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocumentResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document) {
            this.GetDocumentResult = GetDocumentResult;
            this.document = document;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimesheetsTotal", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimesheetsTotalRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotalFilter filter;

        public GetTimesheetsTotalRequest() {
        }

        public GetTimesheetsTotalRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotalFilter filter) {
            this.filter = filter;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetTimesheetsTotalResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetTimesheetsTotalResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheetsTotalResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotal> timesheetTotals;

        public GetTimesheetsTotalResponse() {
        }

        public GetTimesheetsTotalResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheetsTotalResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotal> timesheetTotals) {
            this.GetTimesheetsTotalResult = GetTimesheetsTotalResult;
            this.timesheetTotals = timesheetTotals;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChargeCodes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChargeCodesRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int projectID;

        public GetChargeCodesRequest() {
        }

        public GetChargeCodesRequest(int projectID) {
            this.projectID = projectID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetChargeCodesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetChargeCodesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetChargeCodesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ChargeCode> chargeCodes;

        public GetChargeCodesResponse() {
        }

        public GetChargeCodesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetChargeCodesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ChargeCode> chargeCodes) {
            this.GetChargeCodesResult = GetChargeCodesResult;
            this.chargeCodes = chargeCodes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypesRequest {

        public GetWorkTypesRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetWorkTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetWorkTypesResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorkTypesResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorkType> workTypes;

        public GetWorkTypesResponse() {
        }

        public GetWorkTypesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorkTypesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorkType> workTypes) {
            this.GetWorkTypesResult = GetWorkTypesResult;
            this.workTypes = workTypes;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int itemID;

        public GetItemRequest() {
        }

        public GetItemRequest(int itemID) {
            this.itemID = itemID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItemResult;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item;

        public GetItemResponse() {
        }

        public GetItemResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItemResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item) {
            this.GetItemResult = GetItemResult;
            this.item = item;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ItemExists", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ItemExistsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int itemID;

        public ItemExistsRequest() {
        }

        public ItemExistsRequest(int itemID) {
            this.itemID = itemID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ItemExistsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class ItemExistsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ItemExistsResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public bool exists;

        public ItemExistsResponse() {
        }

        public ItemExistsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ItemExistsResult, bool exists) {
            this.ItemExistsResult = ItemExistsResult;
            this.exists = exists;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSystemSettingsRequest {

        public GetSystemSettingsRequest() {
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetSystemSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetSystemSettingsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetSystemSettingsResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings;

        public GetSystemSettingsResponse() {
        }

        public GetSystemSettingsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetSystemSettingsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings) {
            this.GetSystemSettingsResult = GetSystemSettingsResult;
            this.systemSettings = systemSettings;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSystemSettings", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveSystemSettingsRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings;

        public SaveSystemSettingsRequest() {
        }

        public SaveSystemSettingsRequest(System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings) {
            this.systemSettings = systemSettings;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveSystemSettingsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveSystemSettingsResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveSystemSettingsResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> newSystemSettings;

        public SaveSystemSettingsResponse() {
        }

        public SaveSystemSettingsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveSystemSettingsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> newSystemSettings) {
            this.SaveSystemSettingsResult = SaveSystemSettingsResult;
            this.newSystemSettings = newSystemSettings;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuditTrail", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAuditTrailRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int itemID;

        public GetAuditTrailRequest() {
        }

        public GetAuditTrailRequest(int itemID) {
            this.itemID = itemID;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetAuditTrailResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetAuditTrailResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetAuditTrailResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AuditTrail> auditTrail;

        public GetAuditTrailResponse() {
        }

        public GetAuditTrailResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetAuditTrailResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AuditTrail> auditTrail) {
            this.GetAuditTrailResult = GetAuditTrailResult;
            this.auditTrail = auditTrail;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityLog", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetActivityLogRequest {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogParams activityLogParams;

        public GetActivityLogRequest() {
        }

        public GetActivityLogRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogParams activityLogParams) {
            this.activityLogParams = activityLogParams;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetActivityLogResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetActivityLogResponse {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetActivityLogResult;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogItem> logItems;

        public GetActivityLogResponse() {
        }

        public GetActivityLogResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetActivityLogResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogItem> logItems) {
            this.GetActivityLogResult = GetActivityLogResult;
            this.logItems = logItems;
        }
    }
}
