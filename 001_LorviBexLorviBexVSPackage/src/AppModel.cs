/*
 * Keeps one shared client session to the LorviBex service, along with the user's credentials, the
 * logged-in contact and that contact's permission codes. Login(userName, password) stores the
 * credentials and then logs in. From then on, every call reads the LorviBexService property, which
 * builds, opens and, after a closed or faulted channel, rebuilds the client and logs in again. A
 * successful login assigns CurrentContact, which raises CurrentContactChanged when the value
 * differs and rebuilds the permission set from the contact's roles. Each service operation has two
 * forms: a public bool wrapper that shows the server's infolog through ViewManager and reports
 * success, and a protected ...Origin form that returns the raw LorviBexResult.
 */
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.IdentityModel.Selectors;
using System.IdentityModel.Tokens;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Message = LorviBex.LorviBex_VSPackage.LorviBexServiceReferences.Message;
using System.ServiceModel.Configuration;
using System.ServiceModel.Description;
using System.ServiceModel.Security;
using System.Text;
using MVVMFramework.ViewModel;


namespace LorviBex.LorviBex_VSPackage
{
    /// <summary>
    /// Model is the layer of the AppModel that can only be accessed by Presenter
    /// </summary>

    public class AppModel
    {
        #region ***FIELDS***

        /// <summary>
        /// The only instance, since the constructor is private. All callers share these
        /// credentials, this client and this current contact.
        /// </summary>
        public static readonly AppModel Instance = new AppModel();

        /// <summary>
        /// Set only by Login(userName, password) and read by getLorviBexService when it builds a
        /// client. It stays null until then, so any service call made first throws in
        /// getLorviBexService.
        /// </summary>
        private string userName;
        /// <summary>
        /// Paired with userName. Login compares both values to decide whether the existing client
        /// must be dropped.
        /// </summary>
        private string password;
        /// <summary>
        /// Guards currentContactPermissionCodes while fillPermissions clears and refills it and
        /// while the CurrentContactPermissionCodes getter reads it.
        /// </summary>
        private readonly object permissionsLock;
        /// <summary>
        /// Built lazily on the first read of LorviBexService. It is set back to null by Login when
        /// the credentials change, and by getLorviBexService when it finds the channel Closed or
        /// Closing.
        /// </summary>
        private LorviBexServiceClient lorviBexService;
        /// <summary>
        /// Backing field for CurrentContact. login assigns it only after a Success result, and
        /// SafeLogoff sets it to null.
        /// </summary>
        private Contact currentContact;
        #endregion

        /// <summary>
        /// Raised synchronously, on whichever thread assigns CurrentContact, and only when the
        /// assigned value differs from the current one.
        /// </summary>
        public event EventHandler CurrentContactChanged;

        /// <summary>
        /// Union of the permission codes from all roles of the current contact. Because it is a
        /// set, a code granted by two roles is stored once. It is cleared and refilled by
        /// fillPermissions.
        /// </summary>
        private readonly HashSet<int> currentContactPermissionCodes;

        private AppModel()
        {
            permissionsLock = new object();
            
            currentContactPermissionCodes = new HashSet<int>();
        }
        #region ***PROPERTIES***

        /// <summary>
        /// Every read goes through getLorviBexService. Each wrapper below may therefore build, open
        /// and relog in a client before its call, and may throw for missing credentials or a failed
        /// reconnect.
        /// </summary>
        protected LorviBexServiceClient LorviBexService
        {
            get { return getLorviBexService(); }
        }

        
        /// <summary>
        /// Public read, private write. Outside this class it changes only through a successful
        /// login and through SafeLogoff.
        /// </summary>
        public Contact CurrentContact
        {
            get
            {
                return currentContact;
            }
            private set
            {
                // Assigning null when no contact is set raises nothing. A login that hands back a
                // different Contact object does raise the event.
                if (this.currentContact != value)
                {
                    this.currentContact = value;
                    raiseCurrentContactChanged();
                }
                // This sits outside the if, so the permission codes are rebuilt on every
                // assignment, even when no change event fires. Assigning null therefore empties
                // the set.
                fillPermissions();
            }
        }

        /// <summary>
        /// Hands out the set object itself, so a caller holding it sees its contents change when
        /// fillPermissions next runs.
        /// </summary>
        public IEnumerable<int> CurrentContactPermissionCodes
        {
            get
            {
                lock (permissionsLock)
                {
                    return currentContactPermissionCodes;
                }
            }
        }
        #endregion

        #region ***LOGIN OPERATIONS***
        /// <summary>
        /// Returns the server's LorviBexResult as is and shows no infolog. On Success, login
        /// assigns CurrentContact, which fires CurrentContactChanged when the contact differs and
        /// refills the permission codes.
        /// </summary>
        public LorviBexResult Login(string userName, string password)
        {
            // The credentials are stored before the LorviBexService property is read, because
            // getLorviBexService reads them when it builds the first client and throws if either
            // is null or empty. A client built with other credentials is dropped, so the property
            // builds a new one with these.
            lock (lorviBexServiceLock)
            {
                // With an open client built for one pair, calling Login again with the same pair
                // keeps that client and only sends a new login request on it. A change to either
                // value aborts the client, and the property builds a new one below.
                if (lorviBexService != null && (this.userName != userName || this.password != password))
                {
                    lorviBexService.Abort();
                    lorviBexService = null;
                }
                this.userName = userName;
                this.password = password;
            }
            // The property is read after the lock is released; getLorviBexService takes the lock
            // itself. If the old client had faulted, the property rebuilds it and relogs in
            // through relogin, and then login here sends a second login request on the new client.
            return login(LorviBexService);
        }
        #endregion

        /// <summary>
        /// Logs off without forcing a connection. It reads the field rather than the property, so
        /// it never builds or reopens a client just to log off, and it leaves the credentials and
        /// the client object in place for the next call.
        /// </summary>
        public void SafeLogoff()
        {
            if (lorviBexService == null)
            {
                return;
            }
            try
            {
                // In the Created, Closing, Closed and Faulted states no Logoff request is sent,
                // and only the contact is cleared.
                if (lorviBexService.State == CommunicationState.Opened || lorviBexService.State == CommunicationState.Opening)
                {
                    lorviBexService.Logoff();
                }
            }
            catch
            {
            }
            finally
            {
                // Runs whether Logoff succeeded, threw, or was skipped. Assigning null raises
                // CurrentContactChanged if a contact was set and empties the permission codes.
                CurrentContact = null;
            }
        }

        /// <summary>
        /// Guards creation, opening and replacement of lorviBexService in getLorviBexService.
        /// relogin also runs under it.
        /// </summary>
        private readonly object lorviBexServiceLock = new object();
        /// <summary>
        /// Sends a LoginRequest carrying only the system ID from AppSettings. The user name and
        /// password travel in the client's ClientCredentials, set when the client was built. It
        /// takes the interface so relogin can pass the field directly, and on a non-Success result
        /// the previous CurrentContact stays.
        /// </summary>
        private LorviBexResult login(ILorviBexService serviceClient)
        {
            LoginRequest request = new LoginRequest(AppSettings.Instance.SystemID);
            LoginResponse response = serviceClient.Login(request);
            if (response.LoginResult.ResultCode == LorviBexResultCodes.Success)
            {
                CurrentContact = response.loggedContact;
            }
            // Returned unchanged, whether or not the login succeeded, so Login and relogin each
            // decide how to treat a failure.
            return response.LoginResult;
        }
        #region ***GENERIC OPERATIONS***

        [SuppressMessage("Microsoft.Security", "CA5351:DoNotUseBrokenCryptographicAlgorithms", Justification = "This method is required by the server certificate generated by the server.")]
        private LorviBexServiceClient getLorviBexService()
        {
            // Becomes true only when an existing client is discarded because its channel closed. A
            // first build, or a rebuild after Login dropped the client, does not relogin, because
            // Login sends its own request next.
            bool openNew = false;
            lock (lorviBexServiceLock)
            {
                // Abort moves a faulted channel to Closed. The check below then discards it and
                // sets openNew, so the replacement logs in again.
                if (lorviBexService != null && lorviBexService.State == CommunicationState.Faulted)
                {
                    lorviBexService.Abort();
                }

                if (lorviBexService != null)
                {
                    // A client that is still closing is treated as gone as well, and is replaced
                    // instead of reused.
                    if (lorviBexService.State == CommunicationState.Closed || lorviBexService.State == CommunicationState.Closing)
                    {
                        lorviBexService = null;
                        openNew = true;
                    }
                }

                // Builds a NetTcpBinding with message security and user-name credentials, 100 MiB
                // message and buffer limits, 30-minute open, send and receive timeouts, and raised
                // reader quotas. The certificate embedded below serves as both the expected
                // endpoint identity and the pin for the custom validator.
                if (lorviBexService == null)
                {
                    #region Open

                    #region Check User and Password
                    // Credentials are checked only when a new client has to be built. Any service
                    // call made before Login(userName, password) has stored them throws here. A
                    // client keeps the credentials it was created with; Login with different ones
                    // drops it, so the next one is built here with the new ones.
                    if (string.IsNullOrEmpty(this.userName))
                    {
                        throw new Exception("No username was provided to connect to the service");
                    }
                    if (string.IsNullOrEmpty(this.password))
                    {
                        throw new Exception("No password was provided to connect to the service");
                    }
                    #endregion

                    #region Client Connect

                    #region Client Binding
                    // Create client binding
                    var clientBinding = new NetTcpBinding()
                    {
                        Security =
                            {
                                Mode = SecurityMode.Message,
                                Message = {ClientCredentialType = MessageCredentialType.UserName},
                            },
                        PortSharingEnabled = false,
                        MaxBufferPoolSize = 104857600,
                        MaxReceivedMessageSize = 104857600,
                        MaxBufferSize = 104857600,
                        OpenTimeout = new TimeSpan(0, 0, 30, 0),
                        ReceiveTimeout = new TimeSpan(0, 0, 30, 0),
                        SendTimeout = new TimeSpan(0, 0, 30, 0),
                        ReaderQuotas =
                            {
                                MaxDepth = 10000000,
                                MaxStringContentLength = 10000000,
                                MaxArrayLength = 10000000,
                                MaxBytesPerRead = 10000000,
                                MaxNameTableCharCount = 10000000,
                            },
                    };
                    // The UTF-8 bytes of the embedded string are imported into a certificate
                    // collection. Its first entry is the one certificate this client uses for the
                    // identity check and for the pinning validator.
                    var certificateBytes = Encoding.UTF8.GetBytes(
                    "AwAAAAEAAAAUAAAAvr+NGN4g7dFpr+GVO9aDoq3itd4gAAAAAQAAALIEAAAwggSuMIIClqADAgECAhBFG7gTi/g3vUK+5QN29raWMA0GCSqGSIb3DQEBBQUAMBMxETAPBgNVBAMTCE1hbmFnZUlUMB4XDTEzMTIxODE3MDAwMFoXDTIzMTIyNTE3MDAwMFowEzERMA8GA1UEAxMITWFuYWdlSVQwggIiMA0GCSqGSIb3DQEBAQUAA4ICDwAwggIKAoICAQDNjVAhWastF9f/kP/CZTpsBiRsTJ9EpHyGd63R8P74sdo4QnwPecLAkP061Bjk5KCVXnXXKNvRhemvF4Xn/aJdfjv9BgwU4kd/B9rMzunmIduP71S4WOiFWfZZevbxhFctmGC8lXabkePVZOURH573Dzw3xeZg3KnXQ8Aac/I+UZSIBWyO/6z+OxGfsYfRWyQBBfHQZgZahG2ryZ6eTaw1baSYNUZOPAGfRBbGzPr4hhV1vPgosuEbF9Y+yRhOFzzmRbdwhd/zKlAHv1exT8ZbeI6NkNxMRb47yDzP2+VFEOVVKtDm3No3yRuo9iQQ/EMR1XtHCbpAXNEjeNxJkrfLqnzk9OBEw92QoE4e7kP70JJnuy66OxSdW005uNgUDufUD1avtkCl8LlRNoUHEpn8RtvZ4OVgBWqaIlZtszzOVPDwZW7U5ReWJEHjmLxv484bRfIwz0eqJbk6EEZHo2KFsd0OIpjG76Q74zc0wE0crEqts9kYVjtQFgcP5Ncg/sG4njKrZUbu1YegtMlfoLIxWpbgj6e8o/HKDmVumVZhwlRV0axyZYVwdNq/HaGPVhqtwha6xu4O9SrM9u9X9d9NcjVzmB3QzkicNT7PEQ0j1HvFgwy8R8WnIcVA/X3HGvayVSDKazxctKkrdc5DmOm2inJJX7AQb3ple1uhhTit+QIDAQABMA0GCSqGSIb3DQEBBQUAA4ICAQAnrxb+aaXPb0faZJItD2cRWWMPcfCE6bdoGfekdhq85qamxekwFYkhQNzN5zu+e8xqTsxkrOMVK7TZavqxJjNzn9Mwy2We8LflM0F1qzBFwkuvBu1oC/xQoM7EH+zqziZJFLB6vHvQ87bcR/K7toM77HaTQvO4cA7BwhWXd+SQdv2vsmA2dBu1mm6wgvmJG+jINcvegiSRgSQqKSI/Ti5wg+GRIV31aq2keanKBnl+YMIwNAY0JWdu2/BhzvKzWS4kdB7UFdm2VrpNrPRLVwfxoglXvql8FO6tf2x5dn8DZ8yQ2HSCftZYtH9ptqylrBfXeV1A+cyAZt/EsnATY5HK7Y+zNBXZcSsYWsNoFvPTHitwRhcfCsSfE4bHjw4fhi2Y2kDig+ikZNWPu+wW5kWK9yiJFeemxm70vMbRnlwhC1V7++NSM/eA7r+xOdN9fKLzwqvl9NlrEoDE4W29gsWGMU32am3w/+1B2oOLS7KWUlnfpyZQ9oFLjXIpw0gU18YnSXkdpUn07CSXEEoucb2A1Ir+fXf5F9XeR/N3tWsEua9x32rXjysn9Y9zticOFdmE+o8oB5spCsMFd9md32utY7oJm/jG2+XnA5zTDgHwiBcpIN1c+2SA9PqKo8JvI6PR34Fj/wCxjeN+e9+1gXq+n3FrSxeRhBVHXglwhmmJLw==");
                    var certCollection = new X509Certificate2Collection();
                    certCollection.Import(certificateBytes);
                    var certificate = certCollection[0];
                    // The server address comes from AppSettings at build time, so a changed URL
                    // takes effect only when a new client is built.
                    EndpointAddress address = new EndpointAddress(uri: new Uri(AppSettings.Instance.GetServerUrl()), identity: new X509CertificateEndpointIdentity(certificate));
                    // The InstanceContext makes this a duplex client. Server callbacks are
                    // dispatched to LorviBexServiceCallbackHandler for the lifetime of this
                    // client. A rebuilt client gets a new handler instance.
                    lorviBexService = new LorviBexServiceClient(new InstanceContext(new LorviBexServiceCallbackHandler()), binding: clientBinding, remoteAddress: address);
                    #endregion

                    // Set client credentials
                    lorviBexService.ClientCredentials.UserName.UserName = this.userName;
                    // These credentials are fixed on this client object. Login changing them is
                    // why it aborts the client rather than editing these properties.
                    lorviBexService.ClientCredentials.UserName.Password = this.password;
                    // In Custom mode the service certificate is handed to the validator set next.
                    // PinnedCertificateValidator rejects any certificate whose thumbprint differs
                    // from the embedded one.
                    lorviBexService.ClientCredentials.ServiceCertificate.Authentication.CertificateValidationMode = X509CertificateValidationMode.Custom;
                    lorviBexService.ClientCredentials.ServiceCertificate.Authentication.CustomCertificateValidator = new PinnedCertificateValidator(certificate);
                    #region Update DataContract Max Size
                    // Update MaxItemsInObjectGraph for all operations
                    foreach (var operation in lorviBexService.Endpoint.Contract.Operations)
                    {
                        // For each contract operation, the existing serializer behavior is found,
                        // or one is created and added. Its MaxItemsInObjectGraph is then raised so
                        // large result graphs can be deserialized. This must happen before Open
                        // below, while the endpoint description can still change.
                        DataContractSerializerOperationBehavior serializerBehavior = operation.Behaviors.Find<DataContractSerializerOperationBehavior>();
                        if (serializerBehavior == null)
                        {
                            serializerBehavior = new DataContractSerializerOperationBehavior(operation);
                            operation.Behaviors.Add(serializerBehavior);
                        }
                        serializerBehavior.MaxItemsInObjectGraph = 104857600;
                    }
                    #endregion

                    #endregion
                    #endregion
                }
                // Only a newly built client is in the Created state. An existing opened client
                // skips this block and is returned as is.
                if (lorviBexService.State == CommunicationState.Created)
                {
                    bool success = false;
                    try
                    {
                        // Blocks for up to the 30-minute OpenTimeout while lorviBexServiceLock is
                        // held, so other service calls wait on the lock meanwhile.
                        lorviBexService.Open();
                        success = true;
                        if (openNew)
                        {
                            // relogin runs inside lorviBexServiceLock. Through login it assigns CurrentContact,
                            // so CurrentContactChanged handlers run on this thread while the lock
                            // is held, in the middle of whatever service call triggered the
                            // reconnect.
                            relogin();
                        }
                    }
                    finally
                    {
                        // If Open throws, the client is aborted and the exception propagates. The
                        // next call finds it Closed, discards it and rebuilds with openNew set.
                        // success is set before relogin, so a failed relogin leaves this client
                        // open and it is reused by later calls.
                        if (!success)
                        {
                            lorviBexService.Abort();
                        }
                    }
                }
            }
            // The reference is returned after the lock is released. The caller keeps this client
            // even if another thread replaces the field afterwards.
            return lorviBexService;
        }

        #region **helpers**
        /// <summary>
        /// Accepts only the service certificate the client was built with
        /// </summary>
        private sealed class PinnedCertificateValidator : X509CertificateValidator
        {
            /// <summary>
            /// Captured once from the embedded certificate, and compared on each validation.
            /// </summary>
            private readonly string thumbprint;

            public PinnedCertificateValidator(X509Certificate2 certificate)
            {
                thumbprint = certificate.Thumbprint;
            }

            /// <summary>
            /// Throws for a null certificate or for any thumbprint that differs, ignoring letter
            /// case. A matching thumbprint returns without further checks.
            /// </summary>
            public override void Validate(X509Certificate2 certificate)
            {
                if (certificate == null || !string.Equals(certificate.Thumbprint, thumbprint, StringComparison.OrdinalIgnoreCase))
                {
                    throw new SecurityTokenValidationException("The service certificate is not trusted.");
                }
            }
        }

        /// <summary>
        /// Performs a relogin, throwing an exception if something goes wrong
        /// </summary>
        private void relogin()
        {
            // This uses the field, not the LorviBexService property, so the relogin does not go
            // back through getLorviBexService while that method is still building and opening this
            // client.
            var loginResult = login(lorviBexService);
            // A non-Success result throws out of getLorviBexService and out of whichever wrapper
            // triggered the reconnect. CurrentContact keeps its old value, because login assigns
            // it only on Success.
            if (loginResult.ResultCode != LorviBexResultCodes.Success)
            {
                throw new Exception("Failed to reconnect to server. Please restart application.");
            }
        }

        /// <summary>
        /// Rebuilds the permission set from CurrentContact. For example, roles with codes {1, 2}
        /// and {2, 5} give {1, 2, 5}. A null contact, null ContactRoles or a null Role adds nothing
        /// for that part, and a null contact leaves the set empty.
        /// </summary>
        private void fillPermissions()
        {
            lock (permissionsLock)
            {
                // Cleared first, so codes from a previous contact never survive a change of
                // contact or a logoff.
                currentContactPermissionCodes.Clear();

                Contact loggedContact = CurrentContact;
                if (loggedContact != null)
                {
                    List<ContactRole> contactRoles = loggedContact.ContactRoles;
                    if (contactRoles != null)
                    {
                        for (int i = 0; i < contactRoles.Count; i++)
                        {
                            Role role = contactRoles[i].Role;
                            if (role != null)
                            {
                                List<RolePermission> rolePermissions = role.RolePermissions;
                                foreach (RolePermission rolePermission in rolePermissions)
                                {
                                    currentContactPermissionCodes.Add(rolePermission.PermissionCode);
                                }
                            }
                        }
                    }
                }
                raisePermissionsChanged();
            }
        }

        private void raisePermissionsChanged()
        {

        }

        /// <summary>
        /// The delegate is copied to a local first, so a handler removed between the null check and
        /// the call cannot cause a null invocation.
        /// </summary>
        private void raiseCurrentContactChanged()
        {
            var handler = CurrentContactChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }
        #endregion
        #endregion

        #region /----- METHODS -----/

        #region /***** MANUAL METHODS *****/

        #region AuthenticationService Versions

        #region **GENERIC METHODS**




        /// <summary>
        /// Calls the service's Login(systemID, out) overload rather than the request-based login.
        /// It neither assigns CurrentContact nor refills the permission codes; it only hands the
        /// contact back to the caller.
        /// </summary>
        public bool Login(out Contact loggedContact, string systemID)
        {
            LorviBexResult result = LorviBexService.Login(systemID, out loggedContact);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                // The infolog is shown whenever it exists, even on Success, so warnings that come
                // with a successful result are displayed too.
                ViewManager.ShowInfolog("", result.Infolog);
            }
            // Only the result code decides the return value. Out values are whatever the service
            // returned, and they are still set when this returns false.
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        /// <summary>
        /// The protected ...Origin methods make the same server call but show nothing. They return
        /// the full LorviBexResult, so callers can decide how to report a failure.
        /// </summary>
        protected LorviBexResult LoginOrigin(out Contact loggedContact, string systemID)
        {
            return LorviBexService.Login(systemID, out loggedContact);
        }


        /// <summary>
        /// Unlike SafeLogoff, this goes through the property, so it may first build, open or
        /// relogin a client, and it leaves CurrentContact and the permission codes as they are.
        /// </summary>
        public bool Logoff()
        {
            LorviBexResult result = LorviBexService.Logoff();
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult LogoffOrigin()
        {
            return LorviBexService.Logoff();
        }


        /// <summary>
        /// A reconnect failure inside the property surfaces as an exception rather than as false,
        /// like in the other wrappers.
        /// </summary>
        public bool ClientOnline()
        {
            LorviBexResult result = LorviBexService.ClientOnline();
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult ClientOnlineOrigin()
        {
            return LorviBexService.ClientOnline();
        }
        #endregion

        #region **ROLES**


        /// <summary>
        /// The knownTypes value comes straight from the service, and the return value only says
        /// whether ResultCode was Success.
        /// </summary>
        public bool GetKnownTypes(out KnownTypes knownTypes)
        {
            LorviBexResult result = LorviBexService.GetKnownTypes(out knownTypes);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetKnownTypesOrigin(out KnownTypes knownTypes)
        {
            return LorviBexService.GetKnownTypes(out knownTypes);
        }


        /// <summary>
        /// Passes the roles list through unchanged. On a non-Success result it returns false, and
        /// roles holds whatever the service wrote.
        /// </summary>
        public bool GetRoles(out List<Role> roles)
        {
            LorviBexResult result = LorviBexService.GetRoles(out roles);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetRolesOrigin(out List<Role> roles)
        {
            return LorviBexService.GetRoles(out roles);
        }


        /// <summary>
        /// The wrapper takes the out list first, while the service call takes contactID first and
        /// the list last. The same swap recurs in most wrappers below.
        /// </summary>
        public bool GetContactRoles(out List<Role> roles, Int32 contactID)
        {
            LorviBexResult result = LorviBexService.GetContactRoles(contactID, out roles);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetContactRolesOrigin(out List<Role> roles, Int32 contactID)
        {
            return LorviBexService.GetContactRoles(contactID, out roles);
        }


        /// <summary>
        /// Sends the role and its permission list in one call and returns the role ID the service
        /// reports. CurrentContactPermissionCodes is not refreshed here, even for a role of the
        /// current contact; it changes only when CurrentContact is assigned.
        /// </summary>
        public bool SaveRole(out Int32 roleID, Role role, List<RolePermission> rolePermissions)
        {
            LorviBexResult result = LorviBexService.SaveRole(role, rolePermissions, out roleID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveRoleOrigin(out Int32 roleID, Role role, List<RolePermission> rolePermissions)
        {
            return LorviBexService.SaveRole(role, rolePermissions, out roleID);
        }


        /// <summary>
        /// Reports only whether the server accepted the deletion. No local role or permission state
        /// is touched.
        /// </summary>
        public bool DeleteRole(Int32 roleID)
        {
            LorviBexResult result = LorviBexService.DeleteRole(roleID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteRoleOrigin(Int32 roleID)
        {
            return LorviBexService.DeleteRole(roleID);
        }


        /// <summary>
        /// The groups list comes straight from the service, and the infolog is shown whenever it
        /// exists.
        /// </summary>
        public bool GetPermissionGroups(out List<PermissionGroup> groups)
        {
            LorviBexResult result = LorviBexService.GetPermissionGroups(out groups);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetPermissionGroupsOrigin(out List<PermissionGroup> groups)
        {
            return LorviBexService.GetPermissionGroups(out groups);
        }


        /// <summary>
        /// Asks the service which contacts hold the given Permissions value. The list is returned
        /// as received and is not cached here.
        /// </summary>
        public bool GetPermissionContacts(out List<Contact> contacts, Permissions permission)
        {
            LorviBexResult result = LorviBexService.GetPermissionContacts(permission, out contacts);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetPermissionContactsOrigin(out List<Contact> contacts, Permissions permission)
        {
            return LorviBexService.GetPermissionContacts(permission, out contacts);
        }
        #endregion

        #region **CONTACTS**

        /// <summary>
        /// The hash is passed by ref. The caller's value goes to the service, and the value the
        /// proxy hands back replaces it in the caller's variable, together with the contacts list.
        /// </summary>
        public bool GetUsers(ref string hash, out List<Contact> contacts)
        {
            LorviBexResult result = LorviBexService.GetUsers(ref hash, out contacts);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        /// <summary>
        /// Also backs GetUsersForAppCache below, which needs the raw result rather than a displayed
        /// infolog.
        /// </summary>
        protected LorviBexResult GetUsersOrigin(ref string hash, out List<Contact> contacts)
        {
            return LorviBexService.GetUsers(ref hash, out contacts);
        }
        /// <summary>
        /// Returns the full result and shows nothing, leaving it to the caller to judge a failure
        /// while keeping the hash and list semantics of GetUsers.
        /// </summary>
        public LorviBexResult GetUsersForAppCache(ref string hash, out List<Contact> contacts)
        {
            return GetUsersOrigin(ref hash, out contacts);
        }

        /// <summary>
        /// The filter is passed to the service unchanged, and the result is a list of ContactDTO
        /// rather than full Contact objects.
        /// </summary>
        public bool GetContacts(out List<ContactDTO> contacts, ContactFilter filter)
        {
            LorviBexResult result = LorviBexService.GetContacts(filter, out contacts);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetContactsOrigin(out List<ContactDTO> contacts, ContactFilter filter)
        {
            return LorviBexService.GetContacts(filter, out contacts);
        }


        /// <summary>
        /// Fetches a single contact by ID from the server. The AppCache lookup used in
        /// GetRelevantContacts is a separate path.
        /// </summary>
        public bool GetContactByID(out Contact contact, Int32 contactID)
        {
            LorviBexResult result = LorviBexService.GetContactByID(contactID, out contact);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetContactByIDOrigin(out Contact contact, Int32 contactID)
        {
            return LorviBexService.GetContactByID(contactID, out contact);
        }


        /// <summary>
        /// Returns the contact ID the service reports for the saved contact. CurrentContact is not
        /// updated, even when the saved contact is the logged-in one.
        /// </summary>
        public bool SaveContact(out Int32 contactID, Contact contact)
        {
            LorviBexResult result = LorviBexService.SaveContact(contact, out contactID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveContactOrigin(out Int32 contactID, Contact contact)
        {
            return LorviBexService.SaveContact(contact, out contactID);
        }


        /// <summary>
        /// Saves a ContactRole link and returns the ID the service reports. The permission codes of
        /// the current contact are not refilled here.
        /// </summary>
        public bool SaveContactRole(out Int32 contactRoleID, ContactRole contactRole)
        {
            LorviBexResult result = LorviBexService.SaveContactRole(contactRole, out contactRoleID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveContactRoleOrigin(out Int32 contactRoleID, ContactRole contactRole)
        {
            return LorviBexService.SaveContactRole(contactRole, out contactRoleID);
        }


        /// <summary>
        /// Removes the role link identified by both the contact ID and the role ID, in that order
        /// in the service call.
        /// </summary>
        public bool DeleteContactRole(Int32 contactID, Int32 roleID)
        {
            LorviBexResult result = LorviBexService.DeleteContactRole(contactID, roleID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteContactRoleOrigin(Int32 contactID, Int32 roleID)
        {
            return LorviBexService.DeleteContactRole(contactID, roleID);
        }


        /// <summary>
        /// Only a server call. Nothing cached in this class is cleared or refreshed.
        /// </summary>
        public bool DeleteContact(Int32 contactID)
        {
            LorviBexResult result = LorviBexService.DeleteContact(contactID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteContactOrigin(Int32 contactID)
        {
            return LorviBexService.DeleteContact(contactID);
        }

        /// <summary>
        /// Returns the contact's role permissions as the server reports them. This list is separate
        /// from CurrentContactPermissionCodes and is not stored.
        /// </summary>
        public bool GetContactPermissions(out List<RolePermission> rolePermissions, Int32 contactID)
        {
            LorviBexResult result = LorviBexService.GetContactPermissions(contactID, out rolePermissions);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetContactPermissionsOrigin(out List<RolePermission> rolePermissions, Int32 contactID)
        {
            return LorviBexService.GetContactPermissions(contactID, out rolePermissions);
        }
        #endregion

        #region **COMPANIES**


        /// <summary>
        /// The companies list comes straight from the service. For the hash-based variant, see
        /// GetRelevantCompanies.
        /// </summary>
        public bool GetCompanies(out List<Company> companies)
        {
            LorviBexResult result = LorviBexService.GetCompanies(out companies);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetCompaniesOrigin(out List<Company> companies)
        {
            return LorviBexService.GetCompanies(out companies);
        }


        /// <summary>
        /// The wrapper takes the out parameter first and passes companyID first to the service.
        /// </summary>
        public bool GetCompanyByID(out Company company, Int32 companyID)
        {
            LorviBexResult result = LorviBexService.GetCompanyByID(companyID, out company);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetCompanyByIDOrigin(out Company company, Int32 companyID)
        {
            return LorviBexService.GetCompanyByID(companyID, out company);
        }


        /// <summary>
        /// Passes hashValue by ref like GetUsers. The value the proxy hands back replaces the
        /// caller's, together with the companies list.
        /// </summary>
        public bool GetRelevantCompanies(ref string hashValue, out List<Company> companies)
        {
            LorviBexResult result = LorviBexService.GetRelevantCompanies(ref hashValue, out companies);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        /// <summary>
        /// Also backs GetCompaniesForAppCache, which returns this raw result without displaying the
        /// infolog.
        /// </summary>
        protected LorviBexResult GetRelevantCompaniesOrigin(ref string hashValue, out List<Company> companies)
        {
            return LorviBexService.GetRelevantCompanies(ref hashValue, out companies);
        }
        /// <summary>
        /// The hash and companies are passed straight through, so the caller receives the same ref
        /// and out values as GetRelevantCompaniesOrigin gives.
        /// </summary>
        public LorviBexResult GetCompaniesForAppCache(ref string hash, out List<Company> companies)
        {
            return GetRelevantCompaniesOrigin(ref hash, out companies);
        }

        /// <summary>
        /// Returns the company ID the service reports. The caller decides whether to refresh any
        /// copies it holds.
        /// </summary>
        public bool SaveCompany(out Int32 companyID, Company company)
        {
            LorviBexResult result = LorviBexService.SaveCompany(company, out companyID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveCompanyOrigin(out Int32 companyID, Company company)
        {
            return LorviBexService.SaveCompany(company, out companyID);
        }


        /// <summary>
        /// Only a server call. Timesheets that reference the company are handled by
        /// ChangeCompanyInTimesheets, not here.
        /// </summary>
        public bool DeleteCompany(Int32 companyID)
        {
            LorviBexResult result = LorviBexService.DeleteCompany(companyID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteCompanyOrigin(Int32 companyID)
        {
            return LorviBexService.DeleteCompany(companyID);
        }
        #endregion

        #region **ITEMS**
        /// <summary>
        /// The item is passed by ref, so the object the proxy hands back after the call replaces
        /// the caller's reference, even when the result is not Success.
        /// </summary>
        public bool SaveItem(ref Item item)
        {
            LorviBexResult result = LorviBexService.SaveItem(ref item);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveItemOrigin(ref Item item)
        {
            return LorviBexService.SaveItem(ref item);
        }

        /// <summary>
        /// Sends the filter and returns a list of ItemDTO. For the search that also proposes a
        /// filter, see SearchItems.
        /// </summary>
        public bool GetItems(out List<ItemDTO> items, ItemFilter filter)
        {
            LorviBexResult result = LorviBexService.GetItems(filter, out items);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetItemsOrigin(out List<ItemDTO> items, ItemFilter filter)
        {
            return LorviBexService.GetItems(filter, out items);
        }


        /// <summary>
        /// The project and worklist IDs are nullable and are passed to the service unchanged, null
        /// included. What a null means is decided by the service.
        /// </summary>
        public bool GetUnreadTotals(out List<UnreadTotal> totals, Int32 forContactID, Nullable<Int32> projectID, Nullable<Int32> worklistID)
        {
            LorviBexResult result = LorviBexService.GetUnreadTotals(forContactID, projectID, worklistID, out totals);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetUnreadTotalsOrigin(out List<UnreadTotal> totals, Int32 forContactID, Nullable<Int32> projectID, Nullable<Int32> worklistID)
        {
            return LorviBexService.GetUnreadTotals(forContactID, projectID, worklistID, out totals);
        }


        /// <summary>
        /// Returns two outs: the matching items and a suggested filter from the service. The
        /// wrapper order puts both outs before the input filter.
        /// </summary>
        public bool SearchItems(out List<ItemDTO> items, out ItemFilter suggestedFilter, ItemFilter filter)
        {
            LorviBexResult result = LorviBexService.SearchItems(filter, out items, out suggestedFilter);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SearchItemsOrigin(out List<ItemDTO> items, out ItemFilter suggestedFilter, ItemFilter filter)
        {
            return LorviBexService.SearchItems(filter, out items, out suggestedFilter);
        }
        #endregion

        #region **PROJECTS**


        /// <summary>
        /// The project goes by ref, so the caller's reference is replaced by the object the proxy
        /// returns. The contact list is sent in the same call.
        /// </summary>
        public bool SaveProject(ref Project project, List<ProjectContact> projectContacts)
        {
            LorviBexResult result = LorviBexService.SaveProject(ref project, projectContacts);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveProjectOrigin(ref Project project, List<ProjectContact> projectContacts)
        {
            return LorviBexService.SaveProject(ref project, projectContacts);
        }


        /// <summary>
        /// Same ref-hash pattern as GetRelevantCompanies. The caller's hashValue is replaced by the
        /// value the proxy hands back.
        /// </summary>
        public bool GetRelevantProjects(ref string hashValue, out List<Project> projects)
        {
            LorviBexResult result = LorviBexService.GetRelevantProjects(ref hashValue, out projects);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        /// <summary>
        /// Also backs GetProjectsForAppCache, which returns this raw result without displaying
        /// anything.
        /// </summary>
        protected LorviBexResult GetRelevantProjectsOrigin(ref string hashValue, out List<Project> projects)
        {
            return LorviBexService.GetRelevantProjects(ref hashValue, out projects);
        }

        /// <summary>
        /// Passes the hash and the project list straight through from GetRelevantProjectsOrigin.
        /// </summary>
        public LorviBexResult GetProjectsForAppCache(ref string hash, out List<Project> projects)
        {
            return GetRelevantProjectsOrigin(ref hash, out projects);
        }

        /// <summary>
        /// The wrapper takes the out first and passes projectID first to the service.
        /// </summary>
        public bool GetProjectByID(out Project project, Int32 projectID)
        {
            LorviBexResult result = LorviBexService.GetProjectByID(projectID, out project);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetProjectByIDOrigin(out Project project, Int32 projectID)
        {
            return LorviBexService.GetProjectByID(projectID, out project);
        }


        /// <summary>
        /// The wrapper order is hash, list, filter, while the service order is filter, hash, list.
        /// The hash value the proxy hands back replaces the caller's.
        /// </summary>
        public bool GetWorklists(ref string hashValue, out List<Worklist> worklists, WorklistFilter filter)
        {
            LorviBexResult result = LorviBexService.GetWorklists(filter, ref hashValue, out worklists);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        /// <summary>
        /// Also backs GetWorklistsUsingHash, which puts the filter first again.
        /// </summary>
        protected LorviBexResult GetWorklistsOrigin(ref string hashValue, out List<Worklist> worklists, WorklistFilter filter)
        {
            return LorviBexService.GetWorklists(filter, ref hashValue, out worklists);
        }
        /// <summary>
        /// Reorders its arguments into GetWorklistsOrigin's order and returns the raw result,
        /// showing no infolog.
        /// </summary>
        public LorviBexResult GetWorklistsUsingHash(WorklistFilter filter, ref string hash, out List<Worklist> worklists)
        {
            return GetWorklistsOrigin(ref hash, out worklists, filter);
        }

        /// <summary>
        /// Builds the list of contacts tied to a project, or to the null project ID passed on
        /// unchanged. A failed GetRelevantProjectContacts returns an empty list after that wrapper
        /// has shown any infolog. Example: entries for contact 7 twice and contact 9 with
        /// AssignMode None give one entry for 7. If 7 is not in AppCache, that entry is a
        /// placeholder named "Unknown" with ContactID 7.
        /// </summary>
        public List<Contact> GetRelevantContacts(int? projectID)
        {
            var relevantContacts = new List<Contact>();
            var seenContacts = new HashSet<int>();

            List<ProjectContact> relevantProjectContacts;
            if (GetRelevantProjectContacts(out relevantProjectContacts, projectID))
            {
                foreach (var projectContact in relevantProjectContacts)
                {
                    // Skips entries whose contact was already added, and skips entries with
                    // AssignMode None. The lookup key is the project contact's ContactID.
                    if (!seenContacts.Contains(projectContact.ContactID) && projectContact.AssignMode != ProjectContact.AssignModes.None)
                    {
                        // LocalPriority is passed to AppCache. A null return is handled below by a
                        // placeholder rather than by dropping the entry.
                        var contact = AppCache.Instance.GetContactByID(projectContact.ContactID, EntityRetrieveMode.LocalPriority);
                        if (contact == null)
                        {
                            // Fake a contact if we don't know it. Data will be updated later.
                            contact = new Contact { Name = "Unknown", ContactID = projectContact.ContactID };
                        }
                        relevantContacts.Add(contact);
                        // Records the ID of the contact actually added, so a later project contact
                        // with the same ID is skipped.
                        seenContacts.Add(contact.ContactID);
                    }
                }
            }

            // Never null. An empty list means either a failed call or no matching assignments.
            return relevantContacts;
        }
        #endregion

        #region **WORKLISTS**
        /// <summary>
        /// The worklist goes by ref, so the caller's reference is replaced by the object the proxy
        /// returns after the save.
        /// </summary>
        public bool SaveWorklist(ref Worklist worklist)
        {
            LorviBexResult result = LorviBexService.SaveWorklist(ref worklist);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveWorklistOrigin(ref Worklist worklist)
        {
            return LorviBexService.SaveWorklist(ref worklist);
        }

        #endregion

        #region **MESSAGES**


        /// <summary>
        /// Returns the messages of one item. Message here is the service reference type, chosen by
        /// the using alias at the top of the file.
        /// </summary>
        public bool GetMessages(out List<Message> messages, Int32 itemID)
        {
            LorviBexResult result = LorviBexService.GetMessages(itemID, out messages);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetMessagesOrigin(out List<Message> messages, Int32 itemID)
        {
            return LorviBexService.GetMessages(itemID, out messages);
        }


        /// <summary>
        /// The message goes by ref together with an ItemUpdate in the same call. The caller's
        /// message reference is replaced by the returned object.
        /// </summary>
        public bool SaveMessage(ref Message message, ItemUpdate itemUpdate)
        {
            LorviBexResult result = LorviBexService.SaveMessage(ref message, itemUpdate);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveMessageOrigin(ref Message message, ItemUpdate itemUpdate)
        {
            return LorviBexService.SaveMessage(ref message, itemUpdate);
        }


        /// <summary>
        /// Deletes a single message by ID. No local list is updated.
        /// </summary>
        public bool DeleteMessage(Int32 messageID)
        {
            LorviBexResult result = LorviBexService.DeleteMessage(messageID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteMessageOrigin(Int32 messageID)
        {
            return LorviBexService.DeleteMessage(messageID);
        }
        #endregion

        #region **PROJECT_CONTACT**


        /// <summary>
        /// Also used by GetRelevantContacts, so a failure here shows the infolog and then yields an
        /// empty contact list there.
        /// </summary>
        public bool GetRelevantProjectContacts(out List<ProjectContact> projectContacts, Nullable<Int32> projectID)
        {
            LorviBexResult result = LorviBexService.GetRelevantProjectContacts(projectID, out projectContacts);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetRelevantProjectContactsOrigin(out List<ProjectContact> projectContacts, Nullable<Int32> projectID)
        {
            return LorviBexService.GetRelevantProjectContacts(projectID, out projectContacts);
        }
        #endregion

        #region **PROJECTS**


        /// <summary>
        /// The filter is passed through unchanged. This list form is separate from the hash-based
        /// GetRelevantProjects.
        /// </summary>
        public bool GetProjects(out List<Project> projects, ProjectFilter filter)
        {
            LorviBexResult result = LorviBexService.GetProjects(filter, out projects);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetProjectsOrigin(out List<Project> projects, ProjectFilter filter)
        {
            return LorviBexService.GetProjects(filter, out projects);
        }
        #endregion

        #region **TIMESHEETS**


        /// <summary>
        /// Returns TimesheetDTO rows for the filter. For totals, see GetTimesheetsTotal.
        /// </summary>
        public bool GetTimesheets(out List<TimesheetDTO> timesheets, TimesheetFilter filter)
        {
            LorviBexResult result = LorviBexService.GetTimesheets(filter, out timesheets);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetTimesheetsOrigin(out List<TimesheetDTO> timesheets, TimesheetFilter filter)
        {
            return LorviBexService.GetTimesheets(filter, out timesheets);
        }
        #endregion

        #region **LEGACY**


        /// <summary>
        /// Takes no arguments. The wrapper only reports success and shows any infolog.
        /// </summary>
        public bool SyncLegacy()
        {
            LorviBexResult result = LorviBexService.SyncLegacy();
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SyncLegacyOrigin()
        {
            return LorviBexService.SyncLegacy();
        }
        #endregion

        #region **DOCUMENTS**


        /// <summary>
        /// Maps to the service operation GetDocumentsWhitoutBody, passing the filter first. For a
        /// single document by ID, see GetDocument.
        /// </summary>
        public bool GetDocumentsWithoutBody(out List<Document> loadedDocuments, DocumentFilter filter)
        {
            LorviBexResult result = LorviBexService.GetDocumentsWhitoutBody(filter, out loadedDocuments);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetDocumentsWithoutBodyOrigin(out List<Document> loadedDocuments, DocumentFilter filter)
        {
            return LorviBexService.GetDocumentsWhitoutBody(filter, out loadedDocuments);
        }


        /// <summary>
        /// The document goes by ref, so the caller's reference is replaced by the object the proxy
        /// returns.
        /// </summary>
        public bool AddDocument(ref Document document)
        {
            LorviBexResult result = LorviBexService.AddDocument(ref document);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult AddDocumentOrigin(ref Document document)
        {
            return LorviBexService.AddDocument(ref document);
        }


        /// <summary>
        /// Only a server call with the document ID. Nothing local is cleared.
        /// </summary>
        public bool DeleteDocument(Int32 documentID)
        {
            LorviBexResult result = LorviBexService.DeleteDocument(documentID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteDocumentOrigin(Int32 documentID)
        {
            return LorviBexService.DeleteDocument(documentID);
        }


        /// <summary>
        /// The wrapper takes the out first and passes documentID first to the service.
        /// </summary>
        public bool GetDocument(out Document document, Int32 documentID)
        {
            LorviBexResult result = LorviBexService.GetDocument(documentID, out document);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetDocumentOrigin(out Document document, Int32 documentID)
        {
            return LorviBexService.GetDocument(documentID, out document);
        }
        #endregion

        #region **ITEM**


        /// <summary>
        /// Sends all item IDs and one status in a single call. The single bool covers the whole
        /// list.
        /// </summary>
        public bool SetItemStatus(List<Int32> itemIDs, ItemStatuses status)
        {
            LorviBexResult result = LorviBexService.SetItemStatus(itemIDs, status);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SetItemStatusOrigin(List<Int32> itemIDs, ItemStatuses status)
        {
            return LorviBexService.SetItemStatus(itemIDs, status);
        }


        /// <summary>
        /// Moves all listed items to one worklist in a single call. A false return covers the whole
        /// request.
        /// </summary>
        public bool SetWorklist(List<Int32> itemIDs, Int32 worklistID)
        {
            LorviBexResult result = LorviBexService.SetWorklist(itemIDs, worklistID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SetWorklistOrigin(List<Int32> itemIDs, Int32 worklistID)
        {
            return LorviBexService.SetWorklist(itemIDs, worklistID);
        }


        /// <summary>
        /// Assigns all listed items to the user with userID in one call.
        /// </summary>
        public bool AssignTo(List<Int32> itemIDs, Int32 userID)
        {
            LorviBexResult result = LorviBexService.AssignTo(itemIDs, userID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult AssignToOrigin(List<Int32> itemIDs, Int32 userID)
        {
            return LorviBexService.AssignTo(itemIDs, userID);
        }
        #endregion

        #region **TFS**


        /// <summary>
        /// Takes only a project ID and returns the success flag. Any details come through the
        /// displayed infolog.
        /// </summary>
        public bool SyncTFS(Int32 projectID)
        {
            LorviBexResult result = LorviBexService.SyncTFS(projectID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SyncTFSOrigin(Int32 projectID)
        {
            return LorviBexService.SyncTFS(projectID);
        }


        /// <summary>
        /// Same pattern as SyncTFS, for a single item ID.
        /// </summary>
        public bool SyncTFSItem(Int32 itemID)
        {
            LorviBexResult result = LorviBexService.SyncTFSItem(itemID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SyncTFSItemOrigin(Int32 itemID)
        {
            return LorviBexService.SyncTFSItem(itemID);
        }
        #endregion

        #region **TIMESHEET**


        /// <summary>
        /// The filter is passed first to the service, and the totals come back through the out
        /// list.
        /// </summary>
        public bool GetTimesheetsTotal(out List<TimesheetTotal> timesheetTotals, TimesheetTotalFilter filter)
        {
            LorviBexResult result = LorviBexService.GetTimesheetsTotal(filter, out timesheetTotals);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetTimesheetsTotalOrigin(out List<TimesheetTotal> timesheetTotals, TimesheetTotalFilter filter)
        {
            return LorviBexService.GetTimesheetsTotal(filter, out timesheetTotals);
        }


        /// <summary>
        /// Returns the charge codes for one project as the service lists them.
        /// </summary>
        public bool GetChargeCodes(out List<ChargeCode> chargeCodes, Int32 projectID)
        {
            LorviBexResult result = LorviBexService.GetChargeCodes(projectID, out chargeCodes);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetChargeCodesOrigin(out List<ChargeCode> chargeCodes, Int32 projectID)
        {
            return LorviBexService.GetChargeCodes(projectID, out chargeCodes);
        }


        /// <summary>
        /// Takes no filter. The list comes straight from the service.
        /// </summary>
        public bool GetWorkTypes(out List<WorkType> workTypes)
        {
            LorviBexResult result = LorviBexService.GetWorkTypes(out workTypes);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetWorkTypesOrigin(out List<WorkType> workTypes)
        {
            return LorviBexService.GetWorkTypes(out workTypes);
        }
        #endregion

        #region **GENERIC**


        /// <summary>
        /// Returns the full Item, where GetItems returns ItemDTO rows.
        /// </summary>
        public bool GetItem(out Item item, Int32 itemID)
        {
            LorviBexResult result = LorviBexService.GetItem(itemID, out item);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetItemOrigin(out Item item, Int32 itemID)
        {
            return LorviBexService.GetItem(itemID, out item);
        }


        /// <summary>
        /// Two booleans: the return value says whether the call succeeded, and exists carries the
        /// answer. A false return means the call failed, not that the item is missing.
        /// </summary>
        public bool ItemExists(out Boolean exists, Int32 itemID)
        {
            LorviBexResult result = LorviBexService.ItemExists(itemID, out exists);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult ItemExistsOrigin(out Boolean exists, Int32 itemID)
        {
            return LorviBexService.ItemExists(itemID, out exists);
        }


        /// <summary>
        /// The nullable end date is passed to the service unchanged, null included, with the
        /// timesheet.
        /// </summary>
        public bool SaveTimesheet(Timesheet timesheet, Nullable<DateTime> endOfDateRange)
        {
            LorviBexResult result = LorviBexService.SaveTimesheet(timesheet, endOfDateRange);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveTimesheetOrigin(Timesheet timesheet, Nullable<DateTime> endOfDateRange)
        {
            return LorviBexService.SaveTimesheet(timesheet, endOfDateRange);
        }


        /// <summary>
        /// Only a server call, by timesheet ID.
        /// </summary>
        public bool DeleteTimesheet(Int32 timesheetID)
        {
            LorviBexResult result = LorviBexService.DeleteTimesheet(timesheetID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteTimesheetOrigin(Int32 timesheetID)
        {
            return LorviBexService.DeleteTimesheet(timesheetID);
        }


        /// <summary>
        /// The settings list comes straight from the service.
        /// </summary>
        public bool GetSystemSettings(out List<SystemSetting> systemSettings)
        {
            LorviBexResult result = LorviBexService.GetSystemSettings(out systemSettings);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetSystemSettingsOrigin(out List<SystemSetting> systemSettings)
        {
            return LorviBexService.GetSystemSettings(out systemSettings);
        }


        /// <summary>
        /// Sends the caller's settings and returns the list the service hands back through
        /// newSystemSettings. The input list is a separate argument.
        /// </summary>
        public bool SaveSystemSettings(out List<SystemSetting> newSystemSettings, List<SystemSetting> systemSettings)
        {
            LorviBexResult result = LorviBexService.SaveSystemSettings(systemSettings, out newSystemSettings);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SaveSystemSettingsOrigin(out List<SystemSetting> newSystemSettings, List<SystemSetting> systemSettings)
        {
            return LorviBexService.SaveSystemSettings(systemSettings, out newSystemSettings);
        }


        /// <summary>
        /// Returns the audit trail entries for one item ID.
        /// </summary>
        public bool GetAuditTrail(out List<AuditTrail> auditTrail, Int32 itemID)
        {
            LorviBexResult result = LorviBexService.GetAuditTrail(itemID, out auditTrail);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetAuditTrailOrigin(out List<AuditTrail> auditTrail, Int32 itemID)
        {
            return LorviBexService.GetAuditTrail(itemID, out auditTrail);
        }


        /// <summary>
        /// Deletes one item by ID. Compare DeleteMessage and DeleteDocument, which take their own
        /// IDs.
        /// </summary>
        public bool DeleteItem(Int32 itemID)
        {
            LorviBexResult result = LorviBexService.DeleteItem(itemID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteItemOrigin(Int32 itemID)
        {
            return LorviBexService.DeleteItem(itemID);
        }


        /// <summary>
        /// Applies one unread status to all listed items in a single call.
        /// </summary>
        public bool SetUnreadStatus(List<Int32> itemIDs, UnreadStatuses unreadStatus)
        {
            LorviBexResult result = LorviBexService.SetUnreadStatus(itemIDs, unreadStatus);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SetUnreadStatusOrigin(List<Int32> itemIDs, UnreadStatuses unreadStatus)
        {
            return LorviBexService.SetUnreadStatus(itemIDs, unreadStatus);
        }


        /// <summary>
        /// Deletes a worklist by ID. For archiving, see SetArchivedStatus.
        /// </summary>
        public bool DeleteWorklist(Int32 worklistID)
        {
            LorviBexResult result = LorviBexService.DeleteWorklist(worklistID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteWorklistOrigin(Int32 worklistID)
        {
            return LorviBexService.DeleteWorklist(worklistID);
        }


        /// <summary>
        /// Deletes a project by ID. Cached project lists such as those from GetRelevantProjects are
        /// not touched here.
        /// </summary>
        public bool DeleteProject(Int32 projectID)
        {
            LorviBexResult result = LorviBexService.DeleteProject(projectID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult DeleteProjectOrigin(Int32 projectID)
        {
            return LorviBexService.DeleteProject(projectID);
        }
        #endregion

        #region **ACTIVITY LOG**


        /// <summary>
        /// The parameters object is passed first to the service, and the log items come back
        /// through the out list.
        /// </summary>
        public bool GetActivityLog(out List<ActivityLogItem> logItems, ActivityLogParams activityLogParams)
        {
            LorviBexResult result = LorviBexService.GetActivityLog(activityLogParams, out logItems);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult GetActivityLogOrigin(out List<ActivityLogItem> logItems, ActivityLogParams activityLogParams)
        {
            return LorviBexService.GetActivityLog(activityLogParams, out logItems);
        }
        #endregion

        #region **HELP METHODS**


        /// <summary>
        /// Passes the project, the old company and the new company IDs in that order to the
        /// service.
        /// </summary>
        public bool ChangeCompanyInTimesheets(Int32 projectID, Int32 oldCompanyID, Int32 newCompanyID)
        {
            LorviBexResult result = LorviBexService.ChangeCompanyInTimesheets(projectID, oldCompanyID, newCompanyID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult ChangeCompanyInTimesheetsOrigin(Int32 projectID, Int32 oldCompanyID, Int32 newCompanyID)
        {
            return LorviBexService.ChangeCompanyInTimesheets(projectID, oldCompanyID, newCompanyID);
        }


        /// <summary>
        /// Takes a worklist ID. The wrapper returns only the success flag and shows any infolog.
        /// </summary>
        public bool SetArchivedStatus(Int32 workListID)
        {
            LorviBexResult result = LorviBexService.SetArchivedStatus(workListID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SetArchivedStatusOrigin(Int32 workListID)
        {
            return LorviBexService.SetArchivedStatus(workListID);
        }


        /// <summary>
        /// Moves all listed items to one project in a single call, and reports one result for all
        /// of them.
        /// </summary>
        public bool SetProject(List<Int32> itemIDs, Int32 projectID)
        {
            LorviBexResult result = LorviBexService.SetProject(itemIDs, projectID);
            if (result.Infolog != null && result.Infolog.Exists)
            {
                ViewManager.ShowInfolog("", result.Infolog);
            }
            return (result.ResultCode == LorviBexResultCodes.Success);
        }
        protected LorviBexResult SetProjectOrigin(List<Int32> itemIDs, Int32 projectID)
        {
            return LorviBexService.SetProject(itemIDs, projectID);
        }
        #endregion

        #endregion
    }
    #endregion
    #endregion

}
