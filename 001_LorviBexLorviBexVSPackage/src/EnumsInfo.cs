/*
 * Provides cached, reusable wrapper objects around the service enums so view models can show and
 * pick enum values. Each class pairs one enum with the shared EnumInfo base and follows the same
 * pattern. Get looks up a per-class static dictionary and creates a wrapper with the
 * single-argument constructor only on the first request for a value, so repeated calls return one
 * shared instance. GetList asks the base helper GetEnumInfos for the whole set, passing a lambda
 * that builds each wrapper, and copies the result into a new List. The lists and the Get cache are
 * populated independently of each other.
 */
using LorviBex.LorviBex_VSPackage.LorviBexServiceReferences;
using MVVMFramework.ViewModel;
using System.Collections.Generic;
using System.Linq;

namespace LorviBex.LorviBex_VSPackage
{
    public class ItemStatusesEnumInfo : EnumInfo<ItemStatuses>
    {
        /// <summary>
        /// Static, so it holds one wrapper per ItemStatuses value for the life of the process; it
        /// starts empty and only grows as Get is called.
        /// </summary>
        private static readonly Dictionary<ItemStatuses, ItemStatusesEnumInfo> cache = new Dictionary<ItemStatuses, ItemStatusesEnumInfo>();

        /// <summary>
        /// Lets callers supply their own display name; Get never uses this overload, so such
        /// instances never enter the cache.
        /// </summary>
        public ItemStatusesEnumInfo(ItemStatuses value, string name)
            : base(value, name)
        {
        }

        public ItemStatusesEnumInfo(ItemStatuses value)
            : base(value)
        {
        }

        public static ItemStatusesEnumInfo Get(ItemStatuses value)
        {
            ItemStatusesEnumInfo result;
            // TryGetValue runs before Add, so Add never sees a key that is already present and
            // never throws for a duplicate.
            if (!cache.TryGetValue(value, out result))
            {
                result = new ItemStatusesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<ItemStatusesEnumInfo> GetList()
        {
            // The lambda calls the constructor directly rather than Get, so these items are new
            // objects that are not placed in the cache; ToList materializes them so the caller
            // gets a list it can keep or change.
            return GetEnumInfos<ItemStatusesEnumInfo>(e => new ItemStatusesEnumInfo(e)).ToList();
        }
    }

    public class UnreadStatusesEnumInfo : EnumInfo<UnreadStatuses>
    {
        /// <summary>
        /// Keyed by the enum value itself, so two Get calls with UnreadStatuses holding the same
        /// value reach the same entry.
        /// </summary>
        private static readonly Dictionary<UnreadStatuses, UnreadStatusesEnumInfo> cache = new Dictionary<UnreadStatuses, UnreadStatusesEnumInfo>();

        public UnreadStatusesEnumInfo(UnreadStatuses value, string name)
            : base(value, name)
        {
        }

        public UnreadStatusesEnumInfo(UnreadStatuses value)
            : base(value)
        {
        }

        public static UnreadStatusesEnumInfo Get(UnreadStatuses value)
        {
            UnreadStatusesEnumInfo result;
            // On a miss the wrapper is built and stored before it is returned, so a second Get
            // with the same value takes the TryGetValue branch and returns that object.
            if (!cache.TryGetValue(value, out result))
            {
                result = new UnreadStatusesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<UnreadStatusesEnumInfo> GetList()
        {
            // Each call returns a new list with new wrapper objects, so items from two calls
            // compare only by whatever equality the base class defines.
            return GetEnumInfos<UnreadStatusesEnumInfo>(e => new UnreadStatusesEnumInfo(e)).ToList();
        }
    }

    public class AssignModesEnumInfo : EnumInfo<AssignModes>
    {
        /// <summary>
        /// Per closed generic class, so AssignModes entries never mix with those of any other enum
        /// in this file.
        /// </summary>
        private static readonly Dictionary<AssignModes, AssignModesEnumInfo> cache = new Dictionary<AssignModes, AssignModesEnumInfo>();

        public AssignModesEnumInfo(AssignModes value, string name)
            : base(value, name)
        {
        }

        public AssignModesEnumInfo(AssignModes value)
            : base(value)
        {
        }

        public static AssignModesEnumInfo Get(AssignModes value)
        {
            AssignModesEnumInfo result;
            // A value first seen here is wrapped with the name-less constructor, leaving the base
            // class to decide how it is displayed.
            if (!cache.TryGetValue(value, out result))
            {
                result = new AssignModesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<AssignModesEnumInfo> GetList()
        {
            // The generic argument tells GetEnumInfos which wrapper type to return, while the
            // lambda decides how each enum value becomes one.
            return GetEnumInfos<AssignModesEnumInfo>(e => new AssignModesEnumInfo(e)).ToList();
        }
    }

    public class EmailNotificationModesEnumInfo : EnumInfo<EmailNotificationModes>
    {
        /// <summary>
        /// Shares the static lifetime of the class, so cached wrappers stay alive as long as the
        /// type is loaded.
        /// </summary>
        private static readonly Dictionary<EmailNotificationModes, EmailNotificationModesEnumInfo> cache =
            new Dictionary<EmailNotificationModes, EmailNotificationModesEnumInfo>();

        public EmailNotificationModesEnumInfo(EmailNotificationModes value, string name)
            : base(value, name)
        {
        }

        public EmailNotificationModesEnumInfo(EmailNotificationModes value)
            : base(value)
        {
        }

        public static EmailNotificationModesEnumInfo Get(EmailNotificationModes value)
        {
            EmailNotificationModesEnumInfo result;
            // Get and GetList are independent: calling one does not fill or read the other's
            // results.
            if (!cache.TryGetValue(value, out result))
            {
                result = new EmailNotificationModesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<EmailNotificationModesEnumInfo> GetList()
        {
            return GetEnumInfos<EmailNotificationModesEnumInfo>(e => new EmailNotificationModesEnumInfo(e)).ToList();
        }
    }

    public class ArchivedFlagsEnumInfo : EnumInfo<ArchivedFlags>
    {
        /// <summary>
        /// Entries are keyed by the exact ArchivedFlags value passed in, so each distinct value,
        /// combined or not, gets its own entry.
        /// </summary>
        private static readonly Dictionary<ArchivedFlags, ArchivedFlagsEnumInfo> cache = new Dictionary<ArchivedFlags, ArchivedFlagsEnumInfo>();

        public ArchivedFlagsEnumInfo(ArchivedFlags value, string name)
            : base(value, name)
        {
        }

        public ArchivedFlagsEnumInfo(ArchivedFlags value)
            : base(value)
        {
        }

        public static ArchivedFlagsEnumInfo Get(ArchivedFlags value)
        {
            ArchivedFlagsEnumInfo result;
            // Example: Get of one value twice creates a single wrapper on the first call and then
            // returns that same reference on the second.
            if (!cache.TryGetValue(value, out result))
            {
                result = new ArchivedFlagsEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<ArchivedFlagsEnumInfo> GetList()
        {
            return GetEnumInfos<ArchivedFlagsEnumInfo>(e => new ArchivedFlagsEnumInfo(e)).ToList();
        }
    }

    public class HashCodesEnumInfo : EnumInfo<HashCodes>
    {
        /// <summary>
        /// Same lazy cache as the other wrappers, here for HashCodes values.
        /// </summary>
        private static readonly Dictionary<HashCodes, HashCodesEnumInfo> cache = new Dictionary<HashCodes, HashCodesEnumInfo>();

        public HashCodesEnumInfo(HashCodes value, string name)
            : base(value, name)
        {
        }

        public HashCodesEnumInfo(HashCodes value)
            : base(value)
        {
        }

        public static HashCodesEnumInfo Get(HashCodes value)
        {
            HashCodesEnumInfo result;
            // The dictionary is read and written with no lock around these steps.
            if (!cache.TryGetValue(value, out result))
            {
                result = new HashCodesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<HashCodesEnumInfo> GetList()
        {
            return GetEnumInfos<HashCodesEnumInfo>(e => new HashCodesEnumInfo(e)).ToList();
        }
    }

    public class PermissionsEnumInfo : EnumInfo<Permissions>
    {
        /// <summary>
        /// Each Permissions value is wrapped at most once through Get.
        /// </summary>
        private static readonly Dictionary<Permissions, PermissionsEnumInfo> cache = new Dictionary<Permissions, PermissionsEnumInfo>();

        public PermissionsEnumInfo(Permissions value, string name)
            : base(value, name)
        {
        }

        public PermissionsEnumInfo(Permissions value)
            : base(value)
        {
        }

        public static PermissionsEnumInfo Get(Permissions value)
        {
            PermissionsEnumInfo result;
            // Because the wrapper is created only on a miss, the cost of building it is paid once
            // per value.
            if (!cache.TryGetValue(value, out result))
            {
                result = new PermissionsEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<PermissionsEnumInfo> GetList()
        {
            // Returns fresh wrappers built by the lambda rather than cached ones, so they are
            // distinct objects from those Get hands out.
            return GetEnumInfos<PermissionsEnumInfo>(e => new PermissionsEnumInfo(e)).ToList();
        }
    }

    public class SettingTypesEnumInfo : EnumInfo<SettingTypes>
    {
        /// <summary>
        /// Cache of SettingTypes wrappers, filled lazily by Get.
        /// </summary>
        private static readonly Dictionary<SettingTypes, SettingTypesEnumInfo> cache = new Dictionary<SettingTypes, SettingTypesEnumInfo>();

        public SettingTypesEnumInfo(SettingTypes value, string name)
            : base(value, name)
        {
        }

        public SettingTypesEnumInfo(SettingTypes value)
            : base(value)
        {
        }

        public static SettingTypesEnumInfo Get(SettingTypes value)
        {
            SettingTypesEnumInfo result;
            if (!cache.TryGetValue(value, out result))
            {
                result = new SettingTypesEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<SettingTypesEnumInfo> GetList()
        {
            return GetEnumInfos<SettingTypesEnumInfo>(e => new SettingTypesEnumInfo(e)).ToList();
        }
    }

    public class PermissionGroupsEnumInfo : EnumInfo<PermissionGroups>
    {
        /// <summary>
        /// Cache of PermissionGroups wrappers, filled lazily by Get.
        /// </summary>
        private static readonly Dictionary<PermissionGroups, PermissionGroupsEnumInfo> cache = new Dictionary<PermissionGroups, PermissionGroupsEnumInfo>();

        public PermissionGroupsEnumInfo(PermissionGroups value, string name)
            : base(value, name)
        {
        }

        public PermissionGroupsEnumInfo(PermissionGroups value)
            : base(value)
        {
        }

        public static PermissionGroupsEnumInfo Get(PermissionGroups value)
        {
            PermissionGroupsEnumInfo result;
            if (!cache.TryGetValue(value, out result))
            {
                result = new PermissionGroupsEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<PermissionGroupsEnumInfo> GetList()
        {
            return GetEnumInfos<PermissionGroupsEnumInfo>(e => new PermissionGroupsEnumInfo(e)).ToList();
        }
    }

    public class TimesheetTotalTypeEnumInfo : EnumInfo<TimesheetTotalType>
    {
        /// <summary>
        /// Cache of TimesheetTotalType wrappers, filled lazily by Get.
        /// </summary>
        private static readonly Dictionary<TimesheetTotalType, TimesheetTotalTypeEnumInfo> cache = new Dictionary<TimesheetTotalType, TimesheetTotalTypeEnumInfo>();

        public TimesheetTotalTypeEnumInfo(TimesheetTotalType value, string name)
            : base(value, name)
        {
        }

        public TimesheetTotalTypeEnumInfo(TimesheetTotalType value)
            : base(value)
        {
        }

        public static TimesheetTotalTypeEnumInfo Get(TimesheetTotalType value)
        {
            TimesheetTotalTypeEnumInfo result;
            if (!cache.TryGetValue(value, out result))
            {
                result = new TimesheetTotalTypeEnumInfo(value);
                cache.Add(value, result);
            }

            return result;
        }

        public static List<TimesheetTotalTypeEnumInfo> GetList()
        {
            // As in the other classes, this list is built independently of the Get cache.
            return GetEnumInfos<TimesheetTotalTypeEnumInfo>(e => new TimesheetTotalTypeEnumInfo(e)).ToList();
        }
    }
}
