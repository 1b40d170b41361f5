namespace LorviBex.LorviBex_VSPackage.LorviBexServiceReferences {
    using System;
    

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class LorviBexServiceClient : System.ServiceModel.DuplexClientBase<ILorviBexService>, ILorviBexService {
        
        public LorviBexServiceClient(System.ServiceModel.InstanceContext callbackInstance) : 
                base(callbackInstance) {
        }

        public LorviBexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName) : 
                base(callbackInstance, endpointConfigurationName) {
        }
        
        public LorviBexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, string remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public LorviBexServiceClient(System.ServiceModel.InstanceContext callbackInstance, string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, endpointConfigurationName, remoteAddress) {
        }
        
        public LorviBexServiceClient(System.ServiceModel.InstanceContext callbackInstance, System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(callbackInstance, binding, remoteAddress) {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        LoginResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.Login(LoginRequest request) {
            return base.Channel.Login(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult Login(string systemID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact loggedContact) {
            LoginRequest inValue = new LoginRequest();
            inValue.systemID = systemID;
            LoginResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).Login(inValue);
            loggedContact = retVal.loggedContact;
            return retVal.LoginResult;
        }
        
        public System.Threading.Tasks.Task<LoginResponse> LoginAsync(LoginRequest request) {
            return base.Channel.LoginAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult Logoff() {
            return base.Channel.Logoff();
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> LogoffAsync() {
            return base.Channel.LogoffAsync();
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ClientOnline() {
            return base.Channel.ClientOnline();
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> ClientOnlineAsync() {
            return base.Channel.ClientOnlineAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetKnownTypesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetKnownTypes(GetKnownTypesRequest request) {
            return base.Channel.GetKnownTypes(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetKnownTypes(out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.KnownTypes knownTypes) {
            GetKnownTypesRequest inValue = new GetKnownTypesRequest();
            GetKnownTypesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetKnownTypes(inValue);
            knownTypes = retVal.knownTypes;
            return retVal.GetKnownTypesResult;
        }
        
        public System.Threading.Tasks.Task<GetKnownTypesResponse> GetKnownTypesAsync(GetKnownTypesRequest request) {
            return base.Channel.GetKnownTypesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRolesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetRoles(GetRolesRequest request) {
            return base.Channel.GetRoles(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRoles(out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles) {
            GetRolesRequest inValue = new GetRolesRequest();
            GetRolesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetRoles(inValue);
            roles = retVal.roles;
            return retVal.GetRolesResult;
        }
        
        public System.Threading.Tasks.Task<GetRolesResponse> GetRolesAsync(GetRolesRequest request) {
            return base.Channel.GetRolesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContactRolesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetContactRoles(GetContactRolesRequest request) {
            return base.Channel.GetContactRoles(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactRoles(int contactID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles) {
            GetContactRolesRequest inValue = new GetContactRolesRequest();
            inValue.contactID = contactID;
            GetContactRolesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetContactRoles(inValue);
            roles = retVal.roles;
            return retVal.GetContactRolesResult;
        }
        
        public System.Threading.Tasks.Task<GetContactRolesResponse> GetContactRolesAsync(GetContactRolesRequest request) {
            return base.Channel.GetContactRolesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveRoleResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveRole(SaveRoleRequest request) {
            return base.Channel.SaveRole(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveRole(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role role, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions, out int roleID) {
            SaveRoleRequest inValue = new SaveRoleRequest();
            inValue.role = role;
            inValue.rolePermissions = rolePermissions;
            SaveRoleResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveRole(inValue);
            roleID = retVal.roleID;
            return retVal.SaveRoleResult;
        }
        
        public System.Threading.Tasks.Task<SaveRoleResponse> SaveRoleAsync(SaveRoleRequest request) {
            return base.Channel.SaveRoleAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteRole(int roleID) {
            return base.Channel.DeleteRole(roleID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteRoleAsync(int roleID) {
            return base.Channel.DeleteRoleAsync(roleID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPermissionGroupsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetPermissionGroups(GetPermissionGroupsRequest request) {
            return base.Channel.GetPermissionGroups(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionGroups(out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.PermissionGroup> groups) {
            GetPermissionGroupsRequest inValue = new GetPermissionGroupsRequest();
            GetPermissionGroupsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetPermissionGroups(inValue);
            groups = retVal.groups;
            return retVal.GetPermissionGroupsResult;
        }
        
        public System.Threading.Tasks.Task<GetPermissionGroupsResponse> GetPermissionGroupsAsync(GetPermissionGroupsRequest request) {
            return base.Channel.GetPermissionGroupsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetPermissionContactsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetPermissionContacts(GetPermissionContactsRequest request) {
            return base.Channel.GetPermissionContacts(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionContacts(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Permissions permission, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts) {
            GetPermissionContactsRequest inValue = new GetPermissionContactsRequest();
            inValue.permission = permission;
            GetPermissionContactsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetPermissionContacts(inValue);
            contacts = retVal.contacts;
            return retVal.GetPermissionContactsResult;
        }
        
        public System.Threading.Tasks.Task<GetPermissionContactsResponse> GetPermissionContactsAsync(GetPermissionContactsRequest request) {
            return base.Channel.GetPermissionContactsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUsersResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetUsers(GetUsersRequest request) {
            return base.Channel.GetUsers(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUsers(ref string hash, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts) {
            GetUsersRequest inValue = new GetUsersRequest();
            inValue.hash = hash;
            GetUsersResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetUsers(inValue);
            hash = retVal.hash;
            contacts = retVal.contacts;
            return retVal.GetUsersResult;
        }
        
        public System.Threading.Tasks.Task<GetUsersResponse> GetUsersAsync(GetUsersRequest request) {
            return base.Channel.GetUsersAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContactsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetContacts(GetContactsRequest request) {
            return base.Channel.GetContacts(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContacts(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactDTO> contacts) {
            GetContactsRequest inValue = new GetContactsRequest();
            inValue.filter = filter;
            GetContactsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetContacts(inValue);
            contacts = retVal.contacts;
            return retVal.GetContactsResult;
        }
        
        public System.Threading.Tasks.Task<GetContactsResponse> GetContactsAsync(GetContactsRequest request) {
            return base.Channel.GetContactsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContactByIDResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetContactByID(GetContactByIDRequest request) {
            return base.Channel.GetContactByID(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactByID(int contactID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact) {
            GetContactByIDRequest inValue = new GetContactByIDRequest();
            inValue.contactID = contactID;
            GetContactByIDResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetContactByID(inValue);
            contact = retVal.contact;
            return retVal.GetContactByIDResult;
        }
        
        public System.Threading.Tasks.Task<GetContactByIDResponse> GetContactByIDAsync(GetContactByIDRequest request) {
            return base.Channel.GetContactByIDAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContactResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveContact(SaveContactRequest request) {
            return base.Channel.SaveContact(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContact(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact, out int contactID) {
            SaveContactRequest inValue = new SaveContactRequest();
            inValue.contact = contact;
            SaveContactResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveContact(inValue);
            contactID = retVal.contactID;
            return retVal.SaveContactResult;
        }
        
        public System.Threading.Tasks.Task<SaveContactResponse> SaveContactAsync(SaveContactRequest request) {
            return base.Channel.SaveContactAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveContactRoleResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveContactRole(SaveContactRoleRequest request) {
            return base.Channel.SaveContactRole(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContactRole(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactRole contactRole, out int contactRoleID) {
            SaveContactRoleRequest inValue = new SaveContactRoleRequest();
            inValue.contactRole = contactRole;
            SaveContactRoleResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveContactRole(inValue);
            contactRoleID = retVal.contactRoleID;
            return retVal.SaveContactRoleResult;
        }
        
        public System.Threading.Tasks.Task<SaveContactRoleResponse> SaveContactRoleAsync(SaveContactRoleRequest request) {
            return base.Channel.SaveContactRoleAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteContactRole(int contactID, int roleID) {
            return base.Channel.DeleteContactRole(contactID, roleID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteContactRoleAsync(int contactID, int roleID) {
            return base.Channel.DeleteContactRoleAsync(contactID, roleID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteContact(int contactID) {
            return base.Channel.DeleteContact(contactID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteContactAsync(int contactID) {
            return base.Channel.DeleteContactAsync(contactID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetContactPermissionsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetContactPermissions(GetContactPermissionsRequest request) {
            return base.Channel.GetContactPermissions(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactPermissions(int contactID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions) {
            GetContactPermissionsRequest inValue = new GetContactPermissionsRequest();
            inValue.contactID = contactID;
            GetContactPermissionsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetContactPermissions(inValue);
            rolePermissions = retVal.rolePermissions;
            return retVal.GetContactPermissionsResult;
        }
        
        public System.Threading.Tasks.Task<GetContactPermissionsResponse> GetContactPermissionsAsync(GetContactPermissionsRequest request) {
            return base.Channel.GetContactPermissionsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompaniesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetCompanies(GetCompaniesRequest request) {
            return base.Channel.GetCompanies(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompanies(out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies) {
            GetCompaniesRequest inValue = new GetCompaniesRequest();
            GetCompaniesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetCompanies(inValue);
            companies = retVal.companies;
            return retVal.GetCompaniesResult;
        }
        
        public System.Threading.Tasks.Task<GetCompaniesResponse> GetCompaniesAsync(GetCompaniesRequest request) {
            return base.Channel.GetCompaniesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetCompanyByIDResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetCompanyByID(GetCompanyByIDRequest request) {
            return base.Channel.GetCompanyByID(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompanyByID(int companyID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company) {
            GetCompanyByIDRequest inValue = new GetCompanyByIDRequest();
            inValue.companyID = companyID;
            GetCompanyByIDResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetCompanyByID(inValue);
            company = retVal.company;
            return retVal.GetCompanyByIDResult;
        }
        
        public System.Threading.Tasks.Task<GetCompanyByIDResponse> GetCompanyByIDAsync(GetCompanyByIDRequest request) {
            return base.Channel.GetCompanyByIDAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRelevantCompaniesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetRelevantCompanies(GetRelevantCompaniesRequest request) {
            return base.Channel.GetRelevantCompanies(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantCompanies(ref string hashValue, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies) {
            GetRelevantCompaniesRequest inValue = new GetRelevantCompaniesRequest();
            inValue.hashValue = hashValue;
            GetRelevantCompaniesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetRelevantCompanies(inValue);
            hashValue = retVal.hashValue;
            companies = retVal.companies;
            return retVal.GetRelevantCompaniesResult;
        }
        
        public System.Threading.Tasks.Task<GetRelevantCompaniesResponse> GetRelevantCompaniesAsync(GetRelevantCompaniesRequest request) {
            return base.Channel.GetRelevantCompaniesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveCompanyResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveCompany(SaveCompanyRequest request) {
            return base.Channel.SaveCompany(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveCompany(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company, out int companyID) {
            SaveCompanyRequest inValue = new SaveCompanyRequest();
            inValue.company = company;
            SaveCompanyResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveCompany(inValue);
            companyID = retVal.companyID;
            return retVal.SaveCompanyResult;
        }
        
        public System.Threading.Tasks.Task<SaveCompanyResponse> SaveCompanyAsync(SaveCompanyRequest request) {
            return base.Channel.SaveCompanyAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteCompany(int companyID) {
            return base.Channel.DeleteCompany(companyID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteCompanyAsync(int companyID) {
            return base.Channel.DeleteCompanyAsync(companyID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveItemResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveItem(SaveItemRequest request) {
            return base.Channel.SaveItem(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveItem(ref LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item) {
            SaveItemRequest inValue = new SaveItemRequest();
            inValue.item = item;
            SaveItemResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveItem(inValue);
            item = retVal.item;
            return retVal.SaveItemResult;
        }
        
        public System.Threading.Tasks.Task<SaveItemResponse> SaveItemAsync(SaveItemRequest request) {
            return base.Channel.SaveItemAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetItems(GetItemsRequest request) {
            return base.Channel.GetItems(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItems(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items) {
            GetItemsRequest inValue = new GetItemsRequest();
            inValue.filter = filter;
            GetItemsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetItems(inValue);
            items = retVal.items;
            return retVal.GetItemsResult;
        }
        
        public System.Threading.Tasks.Task<GetItemsResponse> GetItemsAsync(GetItemsRequest request) {
            return base.Channel.GetItemsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetUnreadTotalsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetUnreadTotals(GetUnreadTotalsRequest request) {
            return base.Channel.GetUnreadTotals(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUnreadTotals(int forContactID, System.Nullable<int> projectID, System.Nullable<int> worklistID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadTotal> totals) {
            GetUnreadTotalsRequest inValue = new GetUnreadTotalsRequest();
            inValue.forContactID = forContactID;
            inValue.projectID = projectID;
            inValue.worklistID = worklistID;
            GetUnreadTotalsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetUnreadTotals(inValue);
            totals = retVal.totals;
            return retVal.GetUnreadTotalsResult;
        }
        
        public System.Threading.Tasks.Task<GetUnreadTotalsResponse> GetUnreadTotalsAsync(GetUnreadTotalsRequest request) {
            return base.Channel.GetUnreadTotalsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SearchItemsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SearchItems(SearchItemsRequest request) {
            return base.Channel.SearchItems(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SearchItems(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter suggestedFilter) {
            SearchItemsRequest inValue = new SearchItemsRequest();
            inValue.filter = filter;
            SearchItemsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SearchItems(inValue);
            items = retVal.items;
            suggestedFilter = retVal.suggestedFilter;
            return retVal.SearchItemsResult;
        }
        
        public System.Threading.Tasks.Task<SearchItemsResponse> SearchItemsAsync(SearchItemsRequest request) {
            return base.Channel.SearchItemsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveProjectResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveProject(SaveProjectRequest request) {
            return base.Channel.SaveProject(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveProject(ref LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts) {
            SaveProjectRequest inValue = new SaveProjectRequest();
            inValue.project = project;
            inValue.projectContacts = projectContacts;
            SaveProjectResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveProject(inValue);
            project = retVal.project;
            return retVal.SaveProjectResult;
        }
        
        public System.Threading.Tasks.Task<SaveProjectResponse> SaveProjectAsync(SaveProjectRequest request) {
            return base.Channel.SaveProjectAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRelevantProjectsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetRelevantProjects(GetRelevantProjectsRequest request) {
            return base.Channel.GetRelevantProjects(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjects(ref string hashValue, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects) {
            GetRelevantProjectsRequest inValue = new GetRelevantProjectsRequest();
            inValue.hashValue = hashValue;
            GetRelevantProjectsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetRelevantProjects(inValue);
            hashValue = retVal.hashValue;
            projects = retVal.projects;
            return retVal.GetRelevantProjectsResult;
        }
        
        public System.Threading.Tasks.Task<GetRelevantProjectsResponse> GetRelevantProjectsAsync(GetRelevantProjectsRequest request) {
            return base.Channel.GetRelevantProjectsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProjectByIDResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetProjectByID(GetProjectByIDRequest request) {
            return base.Channel.GetProjectByID(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjectByID(int projectID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project project) {
            GetProjectByIDRequest inValue = new GetProjectByIDRequest();
            inValue.projectID = projectID;
            GetProjectByIDResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetProjectByID(inValue);
            project = retVal.project;
            return retVal.GetProjectByIDResult;
        }
        
        public System.Threading.Tasks.Task<GetProjectByIDResponse> GetProjectByIDAsync(GetProjectByIDRequest request) {
            return base.Channel.GetProjectByIDAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorklistsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetWorklists(GetWorklistsRequest request) {
            return base.Channel.GetWorklists(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorklists(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorklistFilter filter, ref string hashValue, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist> worklists) {
            GetWorklistsRequest inValue = new GetWorklistsRequest();
            inValue.filter = filter;
            inValue.hashValue = hashValue;
            GetWorklistsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetWorklists(inValue);
            hashValue = retVal.hashValue;
            worklists = retVal.worklists;
            return retVal.GetWorklistsResult;
        }
        
        public System.Threading.Tasks.Task<GetWorklistsResponse> GetWorklistsAsync(GetWorklistsRequest request) {
            return base.Channel.GetWorklistsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveWorklistResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveWorklist(SaveWorklistRequest request) {
            return base.Channel.SaveWorklist(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveWorklist(ref LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Worklist worklist) {
            SaveWorklistRequest inValue = new SaveWorklistRequest();
            inValue.worklist = worklist;
            SaveWorklistResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveWorklist(inValue);
            worklist = retVal.worklist;
            return retVal.SaveWorklistResult;
        }
        
        public System.Threading.Tasks.Task<SaveWorklistResponse> SaveWorklistAsync(SaveWorklistRequest request) {
            return base.Channel.SaveWorklistAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetMessagesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetMessages(GetMessagesRequest request) {
            return base.Channel.GetMessages(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetMessages(int itemID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message> messages) {
            GetMessagesRequest inValue = new GetMessagesRequest();
            inValue.itemID = itemID;
            GetMessagesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetMessages(inValue);
            messages = retVal.messages;
            return retVal.GetMessagesResult;
        }
        
        public System.Threading.Tasks.Task<GetMessagesResponse> GetMessagesAsync(GetMessagesRequest request) {
            return base.Channel.GetMessagesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveMessageResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveMessage(SaveMessageRequest request) {
            return base.Channel.SaveMessage(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveMessage(ref LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message message, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemUpdate itemUpdate) {
            SaveMessageRequest inValue = new SaveMessageRequest();
            inValue.message = message;
            inValue.itemUpdate = itemUpdate;
            SaveMessageResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveMessage(inValue);
            message = retVal.message;
            return retVal.SaveMessageResult;
        }
        
        public System.Threading.Tasks.Task<SaveMessageResponse> SaveMessageAsync(SaveMessageRequest request) {
            return base.Channel.SaveMessageAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteMessage(int messageID) {
            return base.Channel.DeleteMessage(messageID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteMessageAsync(int messageID) {
            return base.Channel.DeleteMessageAsync(messageID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetRelevantProjectContactsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetRelevantProjectContacts(GetRelevantProjectContactsRequest request) {
            return base.Channel.GetRelevantProjectContacts(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantProjectContacts(System.Nullable<int> projectID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectContact> projectContacts) {
            GetRelevantProjectContactsRequest inValue = new GetRelevantProjectContactsRequest();
            inValue.projectID = projectID;
            GetRelevantProjectContactsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetRelevantProjectContacts(inValue);
            projectContacts = retVal.projectContacts;
            return retVal.GetRelevantProjectContactsResult;
        }
        
        public System.Threading.Tasks.Task<GetRelevantProjectContactsResponse> GetRelevantProjectContactsAsync(GetRelevantProjectContactsRequest request) {
            return base.Channel.GetRelevantProjectContactsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetProjectsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetProjects(GetProjectsRequest request) {
            return base.Channel.GetProjects(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetProjects(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ProjectFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Project> projects) {
            GetProjectsRequest inValue = new GetProjectsRequest();
            inValue.filter = filter;
            GetProjectsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetProjects(inValue);
            projects = retVal.projects;
            return retVal.GetProjectsResult;
        }
        
        public System.Threading.Tasks.Task<GetProjectsResponse> GetProjectsAsync(GetProjectsRequest request) {
            return base.Channel.GetProjectsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimesheetsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetTimesheets(GetTimesheetsRequest request) {
            return base.Channel.GetTimesheets(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheets(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetDTO> timesheets) {
            GetTimesheetsRequest inValue = new GetTimesheetsRequest();
            inValue.filter = filter;
            GetTimesheetsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetTimesheets(inValue);
            timesheets = retVal.timesheets;
            return retVal.GetTimesheetsResult;
        }
        
        public System.Threading.Tasks.Task<GetTimesheetsResponse> GetTimesheetsAsync(GetTimesheetsRequest request) {
            return base.Channel.GetTimesheetsAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncLegacy() {
            return base.Channel.SyncLegacy();
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SyncLegacyAsync() {
            return base.Channel.SyncLegacyAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentsWhitoutBodyResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetDocumentsWhitoutBody(GetDocumentsWhitoutBodyRequest request) {
            return base.Channel.GetDocumentsWhitoutBody(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocumentsWhitoutBody(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.DocumentFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document> loadedDocuments) {
            GetDocumentsWhitoutBodyRequest inValue = new GetDocumentsWhitoutBodyRequest();
            inValue.filter = filter;
            GetDocumentsWhitoutBodyResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetDocumentsWhitoutBody(inValue);
            loadedDocuments = retVal.loadedDocuments;
            return retVal.GetDocumentsWhitoutBodyResult;
        }
        
        public System.Threading.Tasks.Task<GetDocumentsWhitoutBodyResponse> GetDocumentsWhitoutBodyAsync(GetDocumentsWhitoutBodyRequest request) {
            return base.Channel.GetDocumentsWhitoutBodyAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AddDocumentResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.AddDocument(AddDocumentRequest request) {
            return base.Channel.AddDocument(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult AddDocument(ref LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document) {
            AddDocumentRequest inValue = new AddDocumentRequest();
            inValue.document = document;
            AddDocumentResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).AddDocument(inValue);
            document = retVal.document;
            return retVal.AddDocumentResult;
        }
        
        public System.Threading.Tasks.Task<AddDocumentResponse> AddDocumentAsync(AddDocumentRequest request) {
            return base.Channel.AddDocumentAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteDocument(int documentID) {
            return base.Channel.DeleteDocument(documentID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteDocumentAsync(int documentID) {
            return base.Channel.DeleteDocumentAsync(documentID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetDocumentResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetDocument(GetDocumentRequest request) {
            return base.Channel.GetDocument(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetDocument(int documentID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Document document) {
            GetDocumentRequest inValue = new GetDocumentRequest();
            inValue.documentID = documentID;
            GetDocumentResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetDocument(inValue);
            document = retVal.document;
            return retVal.GetDocumentResult;
        }
        
        public System.Threading.Tasks.Task<GetDocumentResponse> GetDocumentAsync(GetDocumentRequest request) {
            return base.Channel.GetDocumentAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetItemStatus(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemStatuses status) {
            return base.Channel.SetItemStatus(itemIDs, status);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SetItemStatusAsync(System.Collections.Generic.List<int> itemIDs, ItemStatuses status) {
            return base.Channel.SetItemStatusAsync(itemIDs, status);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetWorklist(System.Collections.Generic.List<int> itemIDs, int worklistID) {
            return base.Channel.SetWorklist(itemIDs, worklistID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SetWorklistAsync(System.Collections.Generic.List<int> itemIDs, int worklistID) {
            return base.Channel.SetWorklistAsync(itemIDs, worklistID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult AssignTo(System.Collections.Generic.List<int> itemIDs, int userID) {
            return base.Channel.AssignTo(itemIDs, userID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> AssignToAsync(System.Collections.Generic.List<int> itemIDs, int userID) {
            return base.Channel.AssignToAsync(itemIDs, userID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncTFS(int projectID) {
            return base.Channel.SyncTFS(projectID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SyncTFSAsync(int projectID) {
            return base.Channel.SyncTFSAsync(projectID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SyncTFSItem(int itemID) {
            return base.Channel.SyncTFSItem(itemID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SyncTFSItemAsync(int itemID) {
            return base.Channel.SyncTFSItemAsync(itemID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetTimesheetsTotalResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetTimesheetsTotal(GetTimesheetsTotalRequest request) {
            return base.Channel.GetTimesheetsTotal(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetTimesheetsTotal(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotalFilter filter, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.TimesheetTotal> timesheetTotals) {
            GetTimesheetsTotalRequest inValue = new GetTimesheetsTotalRequest();
            inValue.filter = filter;
            GetTimesheetsTotalResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetTimesheetsTotal(inValue);
            timesheetTotals = retVal.timesheetTotals;
            return retVal.GetTimesheetsTotalResult;
        }
        
        public System.Threading.Tasks.Task<GetTimesheetsTotalResponse> GetTimesheetsTotalAsync(GetTimesheetsTotalRequest request) {
            return base.Channel.GetTimesheetsTotalAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetChargeCodesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetChargeCodes(GetChargeCodesRequest request) {
            return base.Channel.GetChargeCodes(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetChargeCodes(int projectID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ChargeCode> chargeCodes) {
            GetChargeCodesRequest inValue = new GetChargeCodesRequest();
            inValue.projectID = projectID;
            GetChargeCodesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetChargeCodes(inValue);
            chargeCodes = retVal.chargeCodes;
            return retVal.GetChargeCodesResult;
        }
        
        public System.Threading.Tasks.Task<GetChargeCodesResponse> GetChargeCodesAsync(GetChargeCodesRequest request) {
            return base.Channel.GetChargeCodesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetWorkTypesResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetWorkTypes(GetWorkTypesRequest request) {
            return base.Channel.GetWorkTypes(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetWorkTypes(out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.WorkType> workTypes) {
            GetWorkTypesRequest inValue = new GetWorkTypesRequest();
            GetWorkTypesResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetWorkTypes(inValue);
            workTypes = retVal.workTypes;
            return retVal.GetWorkTypesResult;
        }
        
        public System.Threading.Tasks.Task<GetWorkTypesResponse> GetWorkTypesAsync(GetWorkTypesRequest request) {
            return base.Channel.GetWorkTypesAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetItemResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetItem(GetItemRequest request) {
            return base.Channel.GetItem(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItem(int itemID, out LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item) {
            GetItemRequest inValue = new GetItemRequest();
            inValue.itemID = itemID;
            GetItemResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetItem(inValue);
            item = retVal.item;
            return retVal.GetItemResult;
        }
        
        public System.Threading.Tasks.Task<GetItemResponse> GetItemAsync(GetItemRequest request) {
            return base.Channel.GetItemAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ItemExistsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.ItemExists(ItemExistsRequest request) {
            return base.Channel.ItemExists(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ItemExists(int itemID, out bool exists) {
            ItemExistsRequest inValue = new ItemExistsRequest();
            inValue.itemID = itemID;
            ItemExistsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).ItemExists(inValue);
            exists = retVal.exists;
            return retVal.ItemExistsResult;
        }
        
        public System.Threading.Tasks.Task<ItemExistsResponse> ItemExistsAsync(ItemExistsRequest request) {
            return base.Channel.ItemExistsAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveTimesheet(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Timesheet timesheet, System.Nullable<System.DateTime> endOfDateRange) {
            return base.Channel.SaveTimesheet(timesheet, endOfDateRange);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SaveTimesheetAsync(Timesheet timesheet, System.Nullable<System.DateTime> endOfDateRange) {
            return base.Channel.SaveTimesheetAsync(timesheet, endOfDateRange);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteTimesheet(int timesheetID) {
            return base.Channel.DeleteTimesheet(timesheetID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteTimesheetAsync(int timesheetID) {
            return base.Channel.DeleteTimesheetAsync(timesheetID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetSystemSettingsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetSystemSettings(GetSystemSettingsRequest request) {
            return base.Channel.GetSystemSettings(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetSystemSettings(out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings) {
            GetSystemSettingsRequest inValue = new GetSystemSettingsRequest();
            GetSystemSettingsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetSystemSettings(inValue);
            systemSettings = retVal.systemSettings;
            return retVal.GetSystemSettingsResult;
        }
        
        public System.Threading.Tasks.Task<GetSystemSettingsResponse> GetSystemSettingsAsync(GetSystemSettingsRequest request) {
            return base.Channel.GetSystemSettingsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SaveSystemSettingsResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.SaveSystemSettings(SaveSystemSettingsRequest request) {
            return base.Channel.SaveSystemSettings(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveSystemSettings(System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> systemSettings, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.SystemSetting> newSystemSettings) {
            SaveSystemSettingsRequest inValue = new SaveSystemSettingsRequest();
            inValue.systemSettings = systemSettings;
            SaveSystemSettingsResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).SaveSystemSettings(inValue);
            newSystemSettings = retVal.newSystemSettings;
            return retVal.SaveSystemSettingsResult;
        }
        
        public System.Threading.Tasks.Task<SaveSystemSettingsResponse> SaveSystemSettingsAsync(SaveSystemSettingsRequest request) {
            return base.Channel.SaveSystemSettingsAsync(request);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetAuditTrailResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetAuditTrail(GetAuditTrailRequest request) {
            return base.Channel.GetAuditTrail(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetAuditTrail(int itemID, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.AuditTrail> auditTrail) {
            GetAuditTrailRequest inValue = new GetAuditTrailRequest();
            inValue.itemID = itemID;
            GetAuditTrailResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetAuditTrail(inValue);
            auditTrail = retVal.auditTrail;
            return retVal.GetAuditTrailResult;
        }
        
        public System.Threading.Tasks.Task<GetAuditTrailResponse> GetAuditTrailAsync(GetAuditTrailRequest request) {
            return base.Channel.GetAuditTrailAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteItem(int itemID) {
            return base.Channel.DeleteItem(itemID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteItemAsync(int itemID) {
            return base.Channel.DeleteItemAsync(itemID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetUnreadStatus(System.Collections.Generic.List<int> itemIDs, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.UnreadStatuses unreadStatus) {
            return base.Channel.SetUnreadStatus(itemIDs, unreadStatus);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SetUnreadStatusAsync(System.Collections.Generic.List<int> itemIDs, UnreadStatuses unreadStatus) {
            return base.Channel.SetUnreadStatusAsync(itemIDs, unreadStatus);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteWorklist(int worklistID) {
            return base.Channel.DeleteWorklist(worklistID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteWorklistAsync(int worklistID) {
            return base.Channel.DeleteWorklistAsync(worklistID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult DeleteProject(int projectID) {
            return base.Channel.DeleteProject(projectID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> DeleteProjectAsync(int projectID) {
            return base.Channel.DeleteProjectAsync(projectID);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        GetActivityLogResponse LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService.GetActivityLog(GetActivityLogRequest request) {
            return base.Channel.GetActivityLog(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetActivityLog(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogParams activityLogParams, out System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ActivityLogItem> logItems) {
            GetActivityLogRequest inValue = new GetActivityLogRequest();
            inValue.activityLogParams = activityLogParams;
            GetActivityLogResponse retVal = ((LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ILorviBexService)(this)).GetActivityLog(inValue);
            logItems = retVal.logItems;
            return retVal.GetActivityLogResult;
        }
        
        public System.Threading.Tasks.Task<GetActivityLogResponse> GetActivityLogAsync(GetActivityLogRequest request) {
            return base.Channel.GetActivityLogAsync(request);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult ChangeCompanyInTimesheets(int projectID, int oldCompanyID, int newCompanyID) {
            return base.Channel.ChangeCompanyInTimesheets(projectID, oldCompanyID, newCompanyID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> ChangeCompanyInTimesheetsAsync(int projectID, int oldCompanyID, int newCompanyID) {
            return base.Channel.ChangeCompanyInTimesheetsAsync(projectID, oldCompanyID, newCompanyID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetArchivedStatus(int workListID) {
            return base.Channel.SetArchivedStatus(workListID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SetArchivedStatusAsync(int workListID) {
            return base.Channel.SetArchivedStatusAsync(workListID);
        }
        

        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SetProject(System.Collections.Generic.List<int> itemIDs, int projectID) {
            return base.Channel.SetProject(itemIDs, projectID);
        }
        
        public System.Threading.Tasks.Task<LorviBexResult> SetProjectAsync(System.Collections.Generic.List<int> itemIDs, int projectID) {
            return base.Channel.SetProjectAsync(itemIDs, projectID);
        }
    }
}
