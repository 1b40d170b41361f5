namespace LorviBex.LorviBex_VSPackage.LorviBexServiceReferences {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TfsSyncInfo", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    [System.SerializableAttribute()]
    public partial class TfsSyncInfo : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int ProjectIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> SyncDateTimeField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int ProjectID {
            get {
                return this.ProjectIDField;
            }
            set {
                if ((this.ProjectIDField.Equals(value) != true)) {
                    this.ProjectIDField = value;
                    this.RaisePropertyChanged("ProjectID");
                }
            }
        }

        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> SyncDateTime {
            get {
                return this.SyncDateTimeField;
            }
            set {
                if ((this.SyncDateTimeField.Equals(value) != true)) {
                    this.SyncDateTimeField = value;
                    this.RaisePropertyChanged("SyncDateTime");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Login", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string systemID;
        
        public LoginRequest() {
        }
        
        public LoginRequest(string systemID) {
            this.systemID = systemID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="LoginResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class LoginResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult LoginResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact loggedContact;
        
        public LoginResponse() {
        }
        
        public LoginResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult LoginResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact loggedContact) {
            this.LoginResult = LoginResult;
            this.loggedContact = loggedContact;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKnownTypes", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetKnownTypesRequest {
        
        public GetKnownTypesRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetKnownTypesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetKnownTypesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetKnownTypesResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.KnownTypes knownTypes;
        
        public GetKnownTypesResponse() {
        }
        
        public GetKnownTypesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetKnownTypesResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.KnownTypes knownTypes) {
            this.GetKnownTypesResult = GetKnownTypesResult;
            this.knownTypes = knownTypes;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRoles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRolesRequest {
        
        public GetRolesRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRolesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRolesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRolesResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles;
        
        public GetRolesResponse() {
        }
        
        public GetRolesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRolesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles) {
            this.GetRolesResult = GetRolesResult;
            this.roles = roles;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactRoles", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactRolesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int contactID;
        
        public GetContactRolesRequest() {
        }
        
        public GetContactRolesRequest(int contactID) {
            this.contactID = contactID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactRolesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactRolesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactRolesResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles;
        
        public GetContactRolesResponse() {
        }
        
        public GetContactRolesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactRolesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role> roles) {
            this.GetContactRolesResult = GetContactRolesResult;
            this.roles = roles;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRole", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveRoleRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role role;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions;
        
        public SaveRoleRequest() {
        }
        
        public SaveRoleRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Role role, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions) {
            this.role = role;
            this.rolePermissions = rolePermissions;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveRoleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveRoleResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveRoleResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int roleID;
        
        public SaveRoleResponse() {
        }
        
        public SaveRoleResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveRoleResult, int roleID) {
            this.SaveRoleResult = SaveRoleResult;
            this.roleID = roleID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionGroups", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionGroupsRequest {
        
        public GetPermissionGroupsRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionGroupsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionGroupsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionGroupsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.PermissionGroup> groups;
        
        public GetPermissionGroupsResponse() {
        }
        
        public GetPermissionGroupsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionGroupsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.PermissionGroup> groups) {
            this.GetPermissionGroupsResult = GetPermissionGroupsResult;
            this.groups = groups;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionContacts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionContactsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Permissions permission;
        
        public GetPermissionContactsRequest() {
        }
        
        public GetPermissionContactsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Permissions permission) {
            this.permission = permission;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetPermissionContactsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetPermissionContactsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionContactsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts;
        
        public GetPermissionContactsResponse() {
        }
        
        public GetPermissionContactsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetPermissionContactsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts) {
            this.GetPermissionContactsResult = GetPermissionContactsResult;
            this.contacts = contacts;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsers", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string hash;
        
        public GetUsersRequest() {
        }
        
        public GetUsersRequest(string hash) {
            this.hash = hash;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetUsersResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetUsersResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUsersResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hash;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts;
        
        public GetUsersResponse() {
        }
        
        public GetUsersResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetUsersResult, string hash, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact> contacts) {
            this.GetUsersResult = GetUsersResult;
            this.hash = hash;
            this.contacts = contacts;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContacts", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactFilter filter;
        
        public GetContactsRequest() {
        }
        
        public GetContactsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactFilter filter) {
            this.filter = filter;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactDTO> contacts;
        
        public GetContactsResponse() {
        }
        
        public GetContactsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactDTO> contacts) {
            this.GetContactsResult = GetContactsResult;
            this.contacts = contacts;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactByID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactByIDRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int contactID;
        
        public GetContactByIDRequest() {
        }
        
        public GetContactByIDRequest(int contactID) {
            this.contactID = contactID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactByIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactByIDResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactByIDResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact;
        
        public GetContactByIDResponse() {
        }
        
        public GetContactByIDResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactByIDResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact) {
            this.GetContactByIDResult = GetContactByIDResult;
            this.contact = contact;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContact", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveContactRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact;
        
        public SaveContactRequest() {
        }
        
        public SaveContactRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Contact contact) {
            this.contact = contact;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveContactResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContactResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int contactID;
        
        public SaveContactResponse() {
        }
        
        public SaveContactResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContactResult, int contactID) {
            this.SaveContactResult = SaveContactResult;
            this.contactID = contactID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactRole", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveContactRoleRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactRole contactRole;
        
        public SaveContactRoleRequest() {
        }
        
        public SaveContactRoleRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ContactRole contactRole) {
            this.contactRole = contactRole;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveContactRoleResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveContactRoleResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContactRoleResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int contactRoleID;
        
        public SaveContactRoleResponse() {
        }
        
        public SaveContactRoleResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveContactRoleResult, int contactRoleID) {
            this.SaveContactRoleResult = SaveContactRoleResult;
            this.contactRoleID = contactRoleID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactPermissions", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactPermissionsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int contactID;
        
        public GetContactPermissionsRequest() {
        }
        
        public GetContactPermissionsRequest(int contactID) {
            this.contactID = contactID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetContactPermissionsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetContactPermissionsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactPermissionsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions;
        
        public GetContactPermissionsResponse() {
        }
        
        public GetContactPermissionsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetContactPermissionsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.RolePermission> rolePermissions) {
            this.GetContactPermissionsResult = GetContactPermissionsResult;
            this.rolePermissions = rolePermissions;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompaniesRequest {
        
        public GetCompaniesRequest() {
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompaniesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompaniesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompaniesResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies;
        
        public GetCompaniesResponse() {
        }
        
        public GetCompaniesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompaniesResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies) {
            this.GetCompaniesResult = GetCompaniesResult;
            this.companies = companies;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyByID", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompanyByIDRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public int companyID;
        
        public GetCompanyByIDRequest() {
        }
        
        public GetCompanyByIDRequest(int companyID) {
            this.companyID = companyID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetCompanyByIDResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetCompanyByIDResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompanyByIDResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company;
        
        public GetCompanyByIDResponse() {
        }
        
        public GetCompanyByIDResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetCompanyByIDResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company) {
            this.GetCompanyByIDResult = GetCompanyByIDResult;
            this.company = company;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantCompanies", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantCompaniesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public string hashValue;
        
        public GetRelevantCompaniesRequest() {
        }
        
        public GetRelevantCompaniesRequest(string hashValue) {
            this.hashValue = hashValue;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetRelevantCompaniesResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetRelevantCompaniesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantCompaniesResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public string hashValue;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies;
        
        public GetRelevantCompaniesResponse() {
        }
        
        public GetRelevantCompaniesResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetRelevantCompaniesResult, string hashValue, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company> companies) {
            this.GetRelevantCompaniesResult = GetRelevantCompaniesResult;
            this.hashValue = hashValue;
            this.companies = companies;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCompany", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCompanyRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company;
        
        public SaveCompanyRequest() {
        }
        
        public SaveCompanyRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Company company) {
            this.company = company;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveCompanyResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveCompanyResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveCompanyResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public int companyID;
        
        public SaveCompanyResponse() {
        }
        
        public SaveCompanyResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveCompanyResult, int companyID) {
            this.SaveCompanyResult = SaveCompanyResult;
            this.companyID = companyID;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveItem", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveItemRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item;
        
        public SaveItemRequest() {
        }
        
        public SaveItemRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item) {
            this.item = item;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SaveItemResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class SaveItemResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveItemResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item;
        
        public SaveItemResponse() {
        }
        
        public SaveItemResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult SaveItemResult, LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Item item) {
            this.SaveItemResult = SaveItemResult;
            this.item = item;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItems", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemsRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter;
        
        public GetItemsRequest() {
        }
        
        public GetItemsRequest(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemFilter filter) {
            this.filter = filter;
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GetItemsResponse", WrapperNamespace="http://tempuri.org/", IsWrapped=true)]
    public partial class GetItemsResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
        public LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItemsResult;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
        public System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items;
        
        public GetItemsResponse() {
        }
        
        public GetItemsResponse(LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.LorviBexResult GetItemsResult, System.Collections.Generic.List<LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.ItemDTO> items) {
            this.GetItemsResult = GetItemsResult;
            this.items = items;
        }
    }
}
