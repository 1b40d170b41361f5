namespace LorviBex.LorviBex_VSPackage.LorviBexServiceReferences {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LorviBexServiceReferences.ILorviBexService", CallbackContract=typeof(ILorviBexServiceCallback), SessionMode=System.ServiceModel.SessionMode.Required)]
    public interface ILorviBexService {

        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorviBexService/Login", ReplyAction="http://tempuri.org/ILorviBexService/LoginResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/LoginLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LoginResponse Login(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ILorviBexService/Login", ReplyAction="http://tempuri.org/ILorviBexService/LoginResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LoginResponse> LoginAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LoginRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, IsInitiating=false, Action="http://tempuri.org/ILorviBexService/Logoff", ReplyAction="http://tempuri.org/ILorviBexService/LogoffResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/LogoffLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult Logoff();
        
        [System.ServiceModel.OperationContractAttribute(IsTerminating=true, IsInitiating=false, Action="http://tempuri.org/ILorviBexService/Logoff", ReplyAction="http://tempuri.org/ILorviBexService/LogoffResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> LogoffAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ClientOnline", ReplyAction="http://tempuri.org/ILorviBexService/ClientOnlineResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/ClientOnlineLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ClientOnline();
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ClientOnline", ReplyAction="http://tempuri.org/ILorviBexService/ClientOnlineResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> ClientOnlineAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetKnownTypes", ReplyAction="http://tempuri.org/ILorviBexService/GetKnownTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetKnownTypesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetKnownTypesResponse GetKnownTypes(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetKnownTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetKnownTypes", ReplyAction="http://tempuri.org/ILorviBexService/GetKnownTypesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetKnownTypesResponse> GetKnownTypesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetKnownTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRoles", ReplyAction="http://tempuri.org/ILorviBexService/GetRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetRolesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRolesResponse GetRoles(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRoles", ReplyAction="http://tempuri.org/ILorviBexService/GetRolesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRolesResponse> GetRolesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactRoles", ReplyAction="http://tempuri.org/ILorviBexService/GetContactRolesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetContactRolesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactRolesResponse GetContactRoles(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactRoles", ReplyAction="http://tempuri.org/ILorviBexService/GetContactRolesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactRolesResponse> GetContactRolesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactRolesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveRole", ReplyAction="http://tempuri.org/ILorviBexService/SaveRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveRoleLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveRoleResponse SaveRole(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveRole", ReplyAction="http://tempuri.org/ILorviBexService/SaveRoleResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveRoleResponse> SaveRoleAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteRole", ReplyAction="http://tempuri.org/ILorviBexService/DeleteRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteRoleLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteRole(int roleID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteRole", ReplyAction="http://tempuri.org/ILorviBexService/DeleteRoleResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteRoleAsync(int roleID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetPermissionGroups", ReplyAction="http://tempuri.org/ILorviBexService/GetPermissionGroupsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetPermissionGroupsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionGroupsResponse GetPermissionGroups(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetPermissionGroups", ReplyAction="http://tempuri.org/ILorviBexService/GetPermissionGroupsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionGroupsResponse> GetPermissionGroupsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionGroupsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetPermissionContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetPermissionContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetPermissionContactsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionContactsResponse GetPermissionContacts(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetPermissionContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetPermissionContactsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionContactsResponse> GetPermissionContactsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetPermissionContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetUsers", ReplyAction="http://tempuri.org/ILorviBexService/GetUsersResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetUsersLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUsersResponse GetUsers(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetUsers", ReplyAction="http://tempuri.org/ILorviBexService/GetUsersResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUsersResponse> GetUsersAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUsersRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetContactsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactsResponse GetContacts(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetContactsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactsResponse> GetContactsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactByID", ReplyAction="http://tempuri.org/ILorviBexService/GetContactByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetContactByIDLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactByIDResponse GetContactByID(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactByID", ReplyAction="http://tempuri.org/ILorviBexService/GetContactByIDResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactByIDResponse> GetContactByIDAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveContact", ReplyAction="http://tempuri.org/ILorviBexService/SaveContactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveContactLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactResponse SaveContact(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveContact", ReplyAction="http://tempuri.org/ILorviBexService/SaveContactResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactResponse> SaveContactAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveContactRole", ReplyAction="http://tempuri.org/ILorviBexService/SaveContactRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveContactRoleLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRoleResponse SaveContactRole(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveContactRole", ReplyAction="http://tempuri.org/ILorviBexService/SaveContactRoleResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRoleResponse> SaveContactRoleAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveContactRoleRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteContactRole", ReplyAction="http://tempuri.org/ILorviBexService/DeleteContactRoleResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteContactRoleLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteContactRole(int contactID, int roleID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteContactRole", ReplyAction="http://tempuri.org/ILorviBexService/DeleteContactRoleResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteContactRoleAsync(int contactID, int roleID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteContact", ReplyAction="http://tempuri.org/ILorviBexService/DeleteContactResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteContactLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteContact(int contactID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteContact", ReplyAction="http://tempuri.org/ILorviBexService/DeleteContactResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteContactAsync(int contactID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactPermissions", ReplyAction="http://tempuri.org/ILorviBexService/GetContactPermissionsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetContactPermissionsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactPermissionsResponse GetContactPermissions(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetContactPermissions", ReplyAction="http://tempuri.org/ILorviBexService/GetContactPermissionsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactPermissionsResponse> GetContactPermissionsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetContactPermissionsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetCompanies", ReplyAction="http://tempuri.org/ILorviBexService/GetCompaniesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetCompaniesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompaniesResponse GetCompanies(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetCompanies", ReplyAction="http://tempuri.org/ILorviBexService/GetCompaniesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompaniesResponse> GetCompaniesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetCompanyByID", ReplyAction="http://tempuri.org/ILorviBexService/GetCompanyByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetCompanyByIDLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompanyByIDResponse GetCompanyByID(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompanyByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetCompanyByID", ReplyAction="http://tempuri.org/ILorviBexService/GetCompanyByIDResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompanyByIDResponse> GetCompanyByIDAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetCompanyByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantCompanies", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantCompaniesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetRelevantCompaniesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantCompaniesResponse GetRelevantCompanies(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantCompanies", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantCompaniesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantCompaniesResponse> GetRelevantCompaniesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantCompaniesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveCompany", ReplyAction="http://tempuri.org/ILorviBexService/SaveCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveCompanyLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveCompanyResponse SaveCompany(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveCompany", ReplyAction="http://tempuri.org/ILorviBexService/SaveCompanyResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveCompanyResponse> SaveCompanyAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveCompanyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteCompany", ReplyAction="http://tempuri.org/ILorviBexService/DeleteCompanyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteCompanyLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteCompany(int companyID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteCompany", ReplyAction="http://tempuri.org/ILorviBexService/DeleteCompanyResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteCompanyAsync(int companyID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveItem", ReplyAction="http://tempuri.org/ILorviBexService/SaveItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveItemLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveItemResponse SaveItem(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveItem", ReplyAction="http://tempuri.org/ILorviBexService/SaveItemResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveItemResponse> SaveItemAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetItems", ReplyAction="http://tempuri.org/ILorviBexService/GetItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetItemsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemsResponse GetItems(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetItems", ReplyAction="http://tempuri.org/ILorviBexService/GetItemsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemsResponse> GetItemsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetUnreadTotals", ReplyAction="http://tempuri.org/ILorviBexService/GetUnreadTotalsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetUnreadTotalsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUnreadTotalsResponse GetUnreadTotals(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUnreadTotalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetUnreadTotals", ReplyAction="http://tempuri.org/ILorviBexService/GetUnreadTotalsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUnreadTotalsResponse> GetUnreadTotalsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetUnreadTotalsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SearchItems", ReplyAction="http://tempuri.org/ILorviBexService/SearchItemsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SearchItemsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SearchItemsResponse SearchItems(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SearchItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SearchItems", ReplyAction="http://tempuri.org/ILorviBexService/SearchItemsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SearchItemsResponse> SearchItemsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SearchItemsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveProject", ReplyAction="http://tempuri.org/ILorviBexService/SaveProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveProjectLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveProjectResponse SaveProject(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveProject", ReplyAction="http://tempuri.org/ILorviBexService/SaveProjectResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveProjectResponse> SaveProjectAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveProjectRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantProjects", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantProjectsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetRelevantProjectsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectsResponse GetRelevantProjects(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantProjects", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantProjectsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectsResponse> GetRelevantProjectsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetProjectByID", ReplyAction="http://tempuri.org/ILorviBexService/GetProjectByIDResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetProjectByIDLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectByIDResponse GetProjectByID(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetProjectByID", ReplyAction="http://tempuri.org/ILorviBexService/GetProjectByIDResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectByIDResponse> GetProjectByIDAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectByIDRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetWorklists", ReplyAction="http://tempuri.org/ILorviBexService/GetWorklistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetWorklistsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorklistsResponse GetWorklists(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorklistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetWorklists", ReplyAction="http://tempuri.org/ILorviBexService/GetWorklistsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorklistsResponse> GetWorklistsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorklistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveWorklist", ReplyAction="http://tempuri.org/ILorviBexService/SaveWorklistResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveWorklistLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveWorklistResponse SaveWorklist(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveWorklist", ReplyAction="http://tempuri.org/ILorviBexService/SaveWorklistResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveWorklistResponse> SaveWorklistAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveWorklistRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetMessages", ReplyAction="http://tempuri.org/ILorviBexService/GetMessagesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetMessagesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetMessagesResponse GetMessages(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetMessages", ReplyAction="http://tempuri.org/ILorviBexService/GetMessagesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetMessagesResponse> GetMessagesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetMessagesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveMessage", ReplyAction="http://tempuri.org/ILorviBexService/SaveMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveMessageLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveMessageResponse SaveMessage(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveMessage", ReplyAction="http://tempuri.org/ILorviBexService/SaveMessageResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveMessageResponse> SaveMessageAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveMessageRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteMessage", ReplyAction="http://tempuri.org/ILorviBexService/DeleteMessageResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteMessageLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteMessage(int messageID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteMessage", ReplyAction="http://tempuri.org/ILorviBexService/DeleteMessageResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteMessageAsync(int messageID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantProjectContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantProjectContactsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetRelevantProjectContactsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectContactsResponse GetRelevantProjectContacts(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetRelevantProjectContacts", ReplyAction="http://tempuri.org/ILorviBexService/GetRelevantProjectContactsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectContactsResponse> GetRelevantProjectContactsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetRelevantProjectContactsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetProjects", ReplyAction="http://tempuri.org/ILorviBexService/GetProjectsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetProjectsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectsResponse GetProjects(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetProjects", ReplyAction="http://tempuri.org/ILorviBexService/GetProjectsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectsResponse> GetProjectsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetProjectsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetTimesheets", ReplyAction="http://tempuri.org/ILorviBexService/GetTimesheetsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetTimesheetsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsResponse GetTimesheets(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetTimesheets", ReplyAction="http://tempuri.org/ILorviBexService/GetTimesheetsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsResponse> GetTimesheetsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncLegacy", ReplyAction="http://tempuri.org/ILorviBexService/SyncLegacyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SyncLegacyLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncLegacy();
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncLegacy", ReplyAction="http://tempuri.org/ILorviBexService/SyncLegacyResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SyncLegacyAsync();
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetDocumentsWhitoutBody", ReplyAction="http://tempuri.org/ILorviBexService/GetDocumentsWhitoutBodyResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetDocumentsWhitoutBodyLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentsWhitoutBodyResponse GetDocumentsWhitoutBody(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentsWhitoutBodyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetDocumentsWhitoutBody", ReplyAction="http://tempuri.org/ILorviBexService/GetDocumentsWhitoutBodyResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentsWhitoutBodyResponse> GetDocumentsWhitoutBodyAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentsWhitoutBodyRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/AddDocument", ReplyAction="http://tempuri.org/ILorviBexService/AddDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/AddDocumentLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AddDocumentResponse AddDocument(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AddDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/AddDocument", ReplyAction="http://tempuri.org/ILorviBexService/AddDocumentResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AddDocumentResponse> AddDocumentAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AddDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteDocument", ReplyAction="http://tempuri.org/ILorviBexService/DeleteDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteDocumentLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteDocument(int documentID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteDocument", ReplyAction="http://tempuri.org/ILorviBexService/DeleteDocumentResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteDocumentAsync(int documentID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetDocument", ReplyAction="http://tempuri.org/ILorviBexService/GetDocumentResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetDocumentLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentResponse GetDocument(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetDocument", ReplyAction="http://tempuri.org/ILorviBexService/GetDocumentResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentResponse> GetDocumentAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetDocumentRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetItemStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetItemStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SetItemStatusLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetItemStatus(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemStatuses status);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetItemStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetItemStatusResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SetItemStatusAsync(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemStatuses status);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetWorklist", ReplyAction="http://tempuri.org/ILorviBexService/SetWorklistResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SetWorklistLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetWorklist(System.Collections.Generic.List<int> itemIDs, int worklistID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetWorklist", ReplyAction="http://tempuri.org/ILorviBexService/SetWorklistResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SetWorklistAsync(System.Collections.Generic.List<int> itemIDs, int worklistID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/AssignTo", ReplyAction="http://tempuri.org/ILorviBexService/AssignToResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/AssignToLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult AssignTo(System.Collections.Generic.List<int> itemIDs, int userID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/AssignTo", ReplyAction="http://tempuri.org/ILorviBexService/AssignToResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> AssignToAsync(System.Collections.Generic.List<int> itemIDs, int userID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncTFS", ReplyAction="http://tempuri.org/ILorviBexService/SyncTFSResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SyncTFSLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncTFS(int projectID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncTFS", ReplyAction="http://tempuri.org/ILorviBexService/SyncTFSResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SyncTFSAsync(int projectID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncTFSItem", ReplyAction="http://tempuri.org/ILorviBexService/SyncTFSItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SyncTFSItemLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncTFSItem(int itemID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SyncTFSItem", ReplyAction="http://tempuri.org/ILorviBexService/SyncTFSItemResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SyncTFSItemAsync(int itemID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetTimesheetsTotal", ReplyAction="http://tempuri.org/ILorviBexService/GetTimesheetsTotalResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetTimesheetsTotalLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsTotalResponse GetTimesheetsTotal(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetTimesheetsTotal", ReplyAction="http://tempuri.org/ILorviBexService/GetTimesheetsTotalResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsTotalResponse> GetTimesheetsTotalAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetTimesheetsTotalRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetChargeCodes", ReplyAction="http://tempuri.org/ILorviBexService/GetChargeCodesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetChargeCodesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetChargeCodesResponse GetChargeCodes(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetChargeCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetChargeCodes", ReplyAction="http://tempuri.org/ILorviBexService/GetChargeCodesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetChargeCodesResponse> GetChargeCodesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetChargeCodesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetWorkTypes", ReplyAction="http://tempuri.org/ILorviBexService/GetWorkTypesResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetWorkTypesLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorkTypesResponse GetWorkTypes(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetWorkTypes", ReplyAction="http://tempuri.org/ILorviBexService/GetWorkTypesResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorkTypesResponse> GetWorkTypesAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetWorkTypesRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetItem", ReplyAction="http://tempuri.org/ILorviBexService/GetItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetItemLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemResponse GetItem(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetItem", ReplyAction="http://tempuri.org/ILorviBexService/GetItemResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemResponse> GetItemAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetItemRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ItemExists", ReplyAction="http://tempuri.org/ILorviBexService/ItemExistsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/ItemExistsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemExistsResponse ItemExists(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ItemExists", ReplyAction="http://tempuri.org/ILorviBexService/ItemExistsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemExistsResponse> ItemExistsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemExistsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveTimesheet", ReplyAction="http://tempuri.org/ILorviBexService/SaveTimesheetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveTimesheetLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveTimesheet(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Timesheet timesheet, System.Nullable<System.DateTime> endOfDateRange);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveTimesheet", ReplyAction="http://tempuri.org/ILorviBexService/SaveTimesheetResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SaveTimesheetAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Timesheet timesheet, System.Nullable<System.DateTime> endOfDateRange);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteTimesheet", ReplyAction="http://tempuri.org/ILorviBexService/DeleteTimesheetResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteTimesheetLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteTimesheet(int timesheetID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteTimesheet", ReplyAction="http://tempuri.org/ILorviBexService/DeleteTimesheetResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteTimesheetAsync(int timesheetID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetSystemSettings", ReplyAction="http://tempuri.org/ILorviBexService/GetSystemSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetSystemSettingsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetSystemSettingsResponse GetSystemSettings(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetSystemSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetSystemSettings", ReplyAction="http://tempuri.org/ILorviBexService/GetSystemSettingsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetSystemSettingsResponse> GetSystemSettingsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetSystemSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveSystemSettings", ReplyAction="http://tempuri.org/ILorviBexService/SaveSystemSettingsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SaveSystemSettingsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveSystemSettingsResponse SaveSystemSettings(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveSystemSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SaveSystemSettings", ReplyAction="http://tempuri.org/ILorviBexService/SaveSystemSettingsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveSystemSettingsResponse> SaveSystemSettingsAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SaveSystemSettingsRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetAuditTrail", ReplyAction="http://tempuri.org/ILorviBexService/GetAuditTrailResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetAuditTrailLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetAuditTrailResponse GetAuditTrail(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetAuditTrail", ReplyAction="http://tempuri.org/ILorviBexService/GetAuditTrailResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetAuditTrailResponse> GetAuditTrailAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetAuditTrailRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteItem", ReplyAction="http://tempuri.org/ILorviBexService/DeleteItemResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteItemLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteItem(int itemID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteItem", ReplyAction="http://tempuri.org/ILorviBexService/DeleteItemResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteItemAsync(int itemID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetUnreadStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetUnreadStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SetUnreadStatusLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetUnreadStatus(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadStatuses unreadStatus);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetUnreadStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetUnreadStatusResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SetUnreadStatusAsync(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadStatuses unreadStatus);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteWorklist", ReplyAction="http://tempuri.org/ILorviBexService/DeleteWorklistResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteWorklistLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteWorklist(int worklistID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteWorklist", ReplyAction="http://tempuri.org/ILorviBexService/DeleteWorklistResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteWorklistAsync(int worklistID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteProject", ReplyAction="http://tempuri.org/ILorviBexService/DeleteProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/DeleteProjectLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteProject(int projectID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/DeleteProject", ReplyAction="http://tempuri.org/ILorviBexService/DeleteProjectResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> DeleteProjectAsync(int projectID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetActivityLog", ReplyAction="http://tempuri.org/ILorviBexService/GetActivityLogResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/GetActivityLogLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetActivityLogResponse GetActivityLog(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetActivityLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/GetActivityLog", ReplyAction="http://tempuri.org/ILorviBexService/GetActivityLogResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetActivityLogResponse> GetActivityLogAsync(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.GetActivityLogRequest request);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ChangeCompanyInTimesheets", ReplyAction="http://tempuri.org/ILorviBexService/ChangeCompanyInTimesheetsResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/ChangeCompanyInTimesheetsLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ChangeCompanyInTimesheets(int projectID, int oldCompanyID, int newCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/ChangeCompanyInTimesheets", ReplyAction="http://tempuri.org/ILorviBexService/ChangeCompanyInTimesheetsResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> ChangeCompanyInTimesheetsAsync(int projectID, int oldCompanyID, int newCompanyID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetArchivedStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetArchivedStatusResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SetArchivedStatusLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetArchivedStatus(int workListID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetArchivedStatus", ReplyAction="http://tempuri.org/ILorviBexService/SetArchivedStatusResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SetArchivedStatusAsync(int workListID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetProject", ReplyAction="http://tempuri.org/ILorviBexService/SetProjectResponse")]
        [System.ServiceModel.FaultContractAttribute(typeof(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexFaultDetails), Action="http://tempuri.org/ILorviBexService/SetProjectLorviBexFaultDetailsFault", Name="LorviBexFaultDetails", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Service")]
        LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetProject(System.Collections.Generic.List<int> itemIDs, int projectID);
        
        [System.ServiceModel.OperationContractAttribute(IsInitiating=false, Action="http://tempuri.org/ILorviBexService/SetProject", ReplyAction="http://tempuri.org/ILorviBexService/SetProjectResponse")]
        System.Threading.Tasks.Task<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult> SetProjectAsync(System.Collections.Generic.List<int> itemIDs, int projectID);
    }
}
