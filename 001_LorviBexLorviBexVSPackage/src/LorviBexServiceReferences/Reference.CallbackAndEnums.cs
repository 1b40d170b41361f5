namespace LorviBex.LorviBex_VSPackage.LorviBexServiceReferences {
    using System.Runtime.Serialization;
    using System;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface ILorviBexServiceCallback
    {
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ILorviBexService/CheckOnline")]
        void CheckOnline();
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ILorviBexService/NewWorkItemAssigned")]
        void NewWorkItemAssigned(Item item);
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ILorviBexService/NewMessage")]
        void NewMessage(Item item, Message message);
        [System.ServiceModel.OperationContractAttribute(IsOneWay=true, Action="http://tempuri.org/ILorviBexService/TfsSync")]
        void TfsSync(TfsSyncInfo tfsSyncInfo);
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="ArchivedFlags", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum ArchivedFlags : int {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="AssignModes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum AssignModes : int {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="EmailNotificationModes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum EmailNotificationModes : int {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="HashCodes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum HashCodes : int {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="InfologLineTypes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Business")]
    public enum InfologLineTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Operation = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Info = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Debug = 30,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Warning = 40,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        StoppingWarning = 50,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Error = 60,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="ItemStatuses", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum ItemStatuses : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Open = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        InProcess = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OnHold = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Completed = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Returned = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CannotReproduce = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Awaiting = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Tested = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Accepted = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Cancelled = 10,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Note = 11,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Closed = 12,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Removed = 13,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Solved = 14,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        WaitForClosing = 15,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="ItemTypes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum ItemTypes : byte {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Task = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Bug = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Question = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Issue = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NewFeature = 5,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Discussion = 6,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Information = 7,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Support = 8,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Code = 9,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CodeTask = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="LorviBexResultCodes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Business")]
    public enum LorviBexResultCodes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Success = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UserArchived = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        LoginFailed = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        NoChanges = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OperationFailed = 5,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="PermissionGroups", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum PermissionGroups : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Jobs = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        CompaniesAndContacts = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Equipment = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Timesheets = 4,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Administration = 10,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="Permissions", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum Permissions : int {

        [System.Runtime.Serialization.EnumMemberAttribute()]
        FullAccess = 0,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="Priorities", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum Priorities : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Immediate = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        High = 10,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Normal = 20,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Low = 30,
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="SettingTypes", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum SettingTypes : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ListFont = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        ListFontSize = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemoFont = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        MemoFontSize = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DataGridColumnFormat = 5,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        MinimizeToTray = 6,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        CloseToTray = 7,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        TimesheetReportingPeriodStartDays = 8,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        DefaultWorkType = 9,

    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="TimesheetTotalType", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum TimesheetTotalType : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        None = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Projects = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        WorkTypes = 2,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        Contacts = 3,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ChargeCodes = 4,
        
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0"), System.Runtime.Serialization.DataContractAttribute(Name="UnreadStatuses", Namespace="http://schemas.datacontract.org/2004/07/LorviBex.Entities")]
    public enum UnreadStatuses : byte {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Read = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        Unread = 1,

        [System.Runtime.Serialization.EnumMemberAttribute()]
        ManualRead = 2,
    }
}
