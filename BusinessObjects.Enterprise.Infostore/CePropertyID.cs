/*
 * Exposes a fixed set of integer property identifiers as public static fields, plus two static
 * helpers that convert between ids and names. Each field is set from the PropertyIds member with
 * the same name. idToName maps an int to a string and define maps a string to an int, and both
 * return exactly what IDHelper gives back. Nothing here caches, checks or stores any result. The
 * field values are assigned once, when the class's static initializer runs, and cannot be
 * reassigned after that, so the class keeps no changing state.
 */
using System.IO;  
using BusinessObjects.Enterprise.Lib.Properties;
using BusinessObjects.Enterprise.Properties.Internal;

namespace BusinessObjects.Enterprise.Infostore
{
    /// <summary>
    /// The class is not marked static, so new CePropertyID() compiles, but such an instance carries
    /// nothing. Every member is static and is reached through the type name, as in
    /// CePropertyID.SI_NAME or CePropertyID.idToName(id).
    /// </summary>
    public class CePropertyID
    {
        /// <summary>
        /// Returns IDHelper.idToName(id) unchanged. This method does not check id, so an id with no
        /// known name, or a zero or negative id, gets whatever IDHelper does with it. To get the
        /// name of one of the fields below, pass the field itself, for example
        /// idToName(CePropertyID.SI_ID).
        /// </summary>
        public static string idToName(int id)
        {
            // The call is not wrapped in try/catch, so any exception thrown by IDHelper.idToName
            // reaches the caller directly.
            return IDHelper.idToName(id);
        }

        /// <summary>
        /// Returns IDHelper.define(name) unchanged. This method has no check for null, empty or
        /// repeated names, so those cases fall through to IDHelper. The int that comes back is not
        /// stored in any field of this class, so a caller that needs it later must keep it.
        /// </summary>
        public static int define(string name)
        {
            // As in idToName, an exception from IDHelper.define reaches the caller. This class
            // holds no state that a failed call could leave half-updated.
            return IDHelper.define(name);
        }

        /// <summary>
        /// Every field from here to the end follows one pattern: a public static readonly int set
        /// from the PropertyIds member with the identical name. Readonly means only the static
        /// initializer assigns them. Because they are not const, they cannot appear in switch case
        /// labels or attribute arguments, which need compile-time constants. Compare them with if
        /// or equality checks instead.
        /// </summary>
        public static readonly int SI_AGGREGATE_COUNT = PropertyIds.SI_AGGREGATE_COUNT;
        public static readonly int SI_ALERTS = PropertyIds.SI_ALERTS;
        public static readonly int SI_ALIAS_AUTOADD = PropertyIds.SI_ALIAS_AUTOADD;
        public static readonly int SI_ALIAS_TARGETID = PropertyIds.SI_ALIAS_TARGETID;
        public static readonly int SI_ALIAS_TARGETPROGID = PropertyIds.SI_ALIAS_TARGETPROGID;
        public static readonly int SI_ALIASES = PropertyIds.SI_ALIASES;
        public static readonly int SI_ANCESTOR = PropertyIds.SI_ANCESTOR;
        public static readonly int SI_APS_ADMIN_PWD = PropertyIds.SI_APS_ADMIN_PWD;
        public static readonly int SI_APS_LOAD = PropertyIds.SI_APS_LOAD;
        /// <summary>
        /// SI_APSNAME and SI_APS_NAME further down are two separate fields, each read from its own
        /// PropertyIds member. Nothing in this class ties their values together, so use the one
        /// whose PropertyIds member you mean.
        /// </summary>
        public static readonly int SI_APSNAME = PropertyIds.SI_APSNAME;
        public static readonly int SI_AUTHEN_METHOD = PropertyIds.SI_AUTHEN_METHOD;
        public static readonly int SI_CHANGEPASSWORD = PropertyIds.SI_CHANGEPASSWORD;
        public static readonly int SI_CHILDREN = PropertyIds.SI_CHILDREN;
        public static readonly int SI_CREATION_TIME = PropertyIds.SI_CREATION_TIME;
        public static readonly int SI_DATE = PropertyIds.SI_DATE;
        public static readonly int SI_DESCRIPTION = PropertyIds.SI_DESCRIPTION;
        public static readonly int SI_KEYWORD = PropertyIds.SI_KEYWORD;
        public static readonly int SI_DEST_SCHEDULEOPTIONS = PropertyIds.SI_DEST_SCHEDULEOPTIONS;
        public static readonly int SI_DISABLE_ACCOUNT_AFTER_N_FAILED_LOGINS = PropertyIds.SI_DISABLE_ACCOUNT_AFTER_N_FAILED_LOGINS;
        public static readonly int SI_DISABLED = PropertyIds.SI_DISABLED;
        public static readonly int SI_ENDTIME = PropertyIds.SI_ENDTIME;
        /// <summary>
        /// Several names come in pairs, one with an ENFORCE_ prefix and one without. Examples are
        /// SI_ENFORCE_MAX_PASSWORD_AGE with SI_MAX_PASSWORD_AGE, and SI_ENFORCE_MIN_PASSWORD_LENGTH
        /// with SI_MIN_PASSWORD_LENGTH. Each field of a pair reads its own PropertyIds member, and
        /// this class does not link the two.
        /// </summary>
        public static readonly int SI_ENFORCE_MAX_PASSWORD_AGE = PropertyIds.SI_ENFORCE_MAX_PASSWORD_AGE;
        public static readonly int SI_ENFORCE_MIN_PASSWORD_LENGTH = PropertyIds.SI_ENFORCE_MIN_PASSWORD_LENGTH;
        public static readonly int SI_ENFORCE_REENABLE_ACCOUNT_TIME = PropertyIds.SI_ENFORCE_REENABLE_ACCOUNT_TIME;
        public static readonly int SI_ENFORCE_UNABLE_TO_REPEAT_LAST_N_PASSWORDS = PropertyIds.SI_ENFORCE_UNABLE_TO_REPEAT_LAST_N_PASSWORDS;
        public static readonly int SI_EXPIRY_DATE = PropertyIds.SI_EXPIRY_DATE;
        public static readonly int SI_FAILED_LOGIN_COUNTER_RESET_TIME = PropertyIds.SI_FAILED_LOGIN_COUNTER_RESET_TIME;
        public static readonly int SI_FAILEDLOGONCOUNT = PropertyIds.SI_FAILEDLOGONCOUNT;
        public static readonly int SI_FEATURES = PropertyIds.SI_FEATURES;
        public static readonly int SI_FILES = PropertyIds.SI_FILES;
        public static readonly int SI_FLAGS = PropertyIds.SI_FLAGS;
        public static readonly int SI_FORCE_MIXED_CASE = PropertyIds.SI_FORCE_MIXED_CASE;
        public static readonly int SI_FORCE_PASSWORD_CHANGE = PropertyIds.SI_FORCE_PASSWORD_CHANGE;
        public static readonly int SI_FRIENDLY_NAME = PropertyIds.SI_FRIENDLY_NAME;
        public static readonly int SI_GROUP_MEMBERS = PropertyIds.SI_GROUP_MEMBERS;
        public static readonly int SI_HASTHUMBNAIL = PropertyIds.SI_HASTHUMBNAIL;
        public static readonly int SI_HIDDEN_OBJECT = PropertyIds.SI_HIDDEN_OBJECT;
        /// <summary>
        /// SI_ID, SI_GUID, SI_CUID and SI_RUID are four distinct fields, each bound to its own
        /// PropertyIds member. No conversion or relation between them is defined here.
        /// </summary>
        public static readonly int SI_ID = PropertyIds.SI_ID;
        public static readonly int SI_GUID = PropertyIds.SI_GUID;
        public static readonly int SI_CUID = PropertyIds.SI_CUID;
        public static readonly int SI_RUID = PropertyIds.SI_RUID;
        /// <summary>
        /// SI_INSTANCE and SI_INSTANCE_OBJECT further down are separate fields, each read from a
        /// PropertyIds member of the same name.
        /// </summary>
        public static readonly int SI_INSTANCE = PropertyIds.SI_INSTANCE;
        public static readonly int SI_LANGUAGE = PropertyIds.SI_LANGUAGE;
        public static readonly int SI_LAST_ACCESS = PropertyIds.SI_LAST_ACCESS;
        public static readonly int SI_LASTLOGONTIME = PropertyIds.SI_LASTLOGONTIME;
        public static readonly int SI_LAST_RUN_TIME = PropertyIds.SI_LAST_RUN_TIME;
        public static readonly int SI_LAST_SUCCESSFUL_INSTANCE_ID = PropertyIds.SI_LAST_SUCCESSFUL_INSTANCE_ID;
        public static readonly int SI_LICENSE_COUNT = PropertyIds.SI_LICENSE_COUNT;
        public static readonly int SI_LICENSE_KEY = PropertyIds.SI_LICENSE_KEY;
        public static readonly int SI_LICENSE_TYPE = PropertyIds.SI_LICENSE_TYPE;
        public static readonly int SI_LOGON_ALIAS = PropertyIds.SI_LOGON_ALIAS;
        public static readonly int SI_MACHINE = PropertyIds.SI_MACHINE;
        public static readonly int SI_MACHINECHOICE = PropertyIds.SI_MACHINECHOICE;
        public static readonly int SI_MAX_NUMBER_OF_ATTEMPTS = PropertyIds.SI_MAX_NUMBER_OF_ATTEMPTS;
        public static readonly int SI_MAX_PASSWORD_AGE = PropertyIds.SI_MAX_PASSWORD_AGE;
        public static readonly int SI_MIN_PASSWORD_LENGTH = PropertyIds.SI_MIN_PASSWORD_LENGTH;
        public static readonly int SI_MIN_TIME_BETWEEN_PASSWORD_CHANGES = PropertyIds.SI_MIN_TIME_BETWEEN_PASSWORD_CHANGES;
        public static readonly int SI_NAME = PropertyIds.SI_NAME;
        public static readonly int SI_NAMEDUSER = PropertyIds.SI_NAMEDUSER;
        public static readonly int SI_NEW_JOB_ID = PropertyIds.SI_NEW_JOB_ID;
        public static readonly int SI_NEXTRUNTIME = PropertyIds.SI_NEXTRUNTIME;
        public static readonly int SI_NTSERVICE_NAME = PropertyIds.SI_NTSERVICE_NAME;
        /// <summary>
        /// SI_OWNER and SI_OWNERID are separate fields. The same holds for SI_SUBMITTER and
        /// SI_SUBMITTERID further down, so a name field and its ID counterpart are never the same
        /// identifier by anything in this class.
        /// </summary>
        public static readonly int SI_OWNER = PropertyIds.SI_OWNER;
        public static readonly int SI_OWNERID = PropertyIds.SI_OWNERID;
        public static readonly int SI_PARENT_FOLDER = PropertyIds.SI_PARENT_FOLDER;
        /// <summary>
        /// SI_PARENTID, SI_PARENT_GUID and SI_PARENT_CUID parallel SI_ID, SI_GUID and SI_CUID
        /// above. Each is still read independently from PropertyIds.
        /// </summary>
        public static readonly int SI_PARENTID = PropertyIds.SI_PARENTID;
        public static readonly int SI_PARENT_GUID = PropertyIds.SI_PARENT_GUID;
        public static readonly int SI_PARENT_CUID = PropertyIds.SI_PARENT_CUID;
        public static readonly int SI_PASSWORDEXPIRE = PropertyIds.SI_PASSWORDEXPIRE;
        public static readonly int SI_PATH = PropertyIds.SI_PATH;
        public static readonly int SI_PLUGIN_CLASSID = PropertyIds.SI_PLUGIN_CLASSID;
        public static readonly int SI_PLUGIN_DLLNAME = PropertyIds.SI_PLUGIN_DLLNAME;
        public static readonly int SI_PLUGIN_OBJECT = PropertyIds.SI_PLUGIN_OBJECT;
        public static readonly int SI_PLUGIN_PINFILE = PropertyIds.SI_PLUGIN_PINFILE;
        public static readonly int SI_PLUGIN_PROCESSINGDLL = PropertyIds.SI_PLUGIN_PROCESSINGDLL;
        public static readonly int SI_PLUGIN_RIGHTS = PropertyIds.SI_PLUGIN_RIGHTS;
        public static readonly int SI_PLUGIN_SETUPCMD = PropertyIds.SI_PLUGIN_SETUPCMD;
        public static readonly int SI_PLUGIN_SETUPFILE = PropertyIds.SI_PLUGIN_SETUPFILE;
        public static readonly int SI_PLUGIN_UNINSTANNFILE = PropertyIds.SI_PLUGIN_UNINSTANNFILE;
        public static readonly int SI_PLUGIN_VERSION = PropertyIds.SI_PLUGIN_VERSION;
        public static readonly int SI_PRODUCT_LEVEL = PropertyIds.SI_PRODUCT_LEVEL;
        public static readonly int SI_PRODUCT_NAME = PropertyIds.SI_PRODUCT_NAME;
        public static readonly int SI_PRODUCT_VERSION = PropertyIds.SI_PRODUCT_VERSION;
        /// <summary>
        /// SI_PROGID, SI_PROGID_MACHINE and SI_PROGID_SCHEDULE further down are three independent
        /// fields, each with its own PropertyIds source.
        /// </summary>
        public static readonly int SI_PROGID = PropertyIds.SI_PROGID;
        public static readonly int SI_PROGID_MACHINE = PropertyIds.SI_PROGID_MACHINE;
        public static readonly int SI_RECURRING = PropertyIds.SI_RECURRING;
        /// <summary>
        /// SI_REENABLE_ACCOUNT_TIME is the unprefixed partner of SI_ENFORCE_REENABLE_ACCOUNT_TIME
        /// above. The two are set from different PropertyIds members.
        /// </summary>
        public static readonly int SI_REENABLE_ACCOUNT_TIME = PropertyIds.SI_REENABLE_ACCOUNT_TIME;
        public static readonly int SI_REFERRAL_PWD = PropertyIds.SI_REFERRAL_PWD;
        public static readonly int SI_REGISTER_TO_APS = PropertyIds.SI_REGISTER_TO_APS;
        public static readonly int SI_RUNNABLE_OBJECT = PropertyIds.SI_RUNNABLE_OBJECT;
        public static readonly int SI_SCHEDULE_STATUS = PropertyIds.SI_SCHEDULE_STATUS;
        public static readonly int SI_SERVER_DESCRIPTOR = PropertyIds.SI_SERVER_DESCRIPTOR;
        public static readonly int SI_SERVER_ID = PropertyIds.SI_SERVER_ID;
        public static readonly int SI_SERVER_IOR = PropertyIds.SI_SERVER_IOR;
        public static readonly int SI_SERVER_IS_ALIVE = PropertyIds.SI_SERVER_IS_ALIVE;
        public static readonly int SI_SERVER_KIND = PropertyIds.SI_SERVER_KIND;
        public static readonly int SI_SERVER_NAME = PropertyIds.SI_SERVER_NAME;
        /// <summary>
        /// SI_STARTTIME and SI_APS_STARTIME further down are different fields. Each name must match
        /// its PropertyIds member exactly, letter for letter, or the initializer will not compile.
        /// </summary>
        public static readonly int SI_STARTTIME = PropertyIds.SI_STARTTIME;
        public static readonly int SI_STATUS_CHECK_TS = PropertyIds.SI_STATUS_CHECK_TS;
        public static readonly int SI_STATUSINFO = PropertyIds.SI_STATUSINFO;
        public static readonly int SI_SUBGROUPS = PropertyIds.SI_SUBGROUPS;
        public static readonly int SI_SYSTEM_OBJECT = PropertyIds.SI_SYSTEM_OBJECT;
        public static readonly int SI_APPLICATION_OBJECT = PropertyIds.SI_APPLICATION_OBJECT;
        public static readonly int SI_SYSTEM_RIGHTS = PropertyIds.SI_SYSTEM_RIGHTS;
        public static readonly int SI_TIMESTAMP = PropertyIds.SI_TIMESTAMP;
        public static readonly int SI_TURNONTHUMBNAIL = PropertyIds.SI_TURNONTHUMBNAIL;
        public static readonly int SI_TYPE = PropertyIds.SI_TYPE;
        /// <summary>
        /// Unprefixed partner of SI_ENFORCE_UNABLE_TO_REPEAT_LAST_N_PASSWORDS above, set from its
        /// own PropertyIds member.
        /// </summary>
        public static readonly int SI_UNABLE_TO_REPEAT_LAST_N_PASSWORDS = PropertyIds.SI_UNABLE_TO_REPEAT_LAST_N_PASSWORDS;
        public static readonly int SI_UPDATE_TS = PropertyIds.SI_UPDATE_TS;
        public static readonly int SI_USERFULLNAME = PropertyIds.SI_USERFULLNAME;
        public static readonly int SI_USERGROUPS = PropertyIds.SI_USERGROUPS;
        public static readonly int SI_USERID = PropertyIds.SI_USERID;
        public static readonly int SI_USESAVEDDATA = PropertyIds.SI_USESAVEDDATA;

        /// <summary>
        /// Blank lines split the fields into groups but have no effect on the compiled class.
        /// Static field initializers run in the order they appear in the file. Every initializer
        /// here reads only PropertyIds and never another field of this class, so moving or
        /// regrouping these lines changes no value.
        /// </summary>
        public static readonly int SI_DBNEEDLOGON = PropertyIds.SI_DBNEEDLOGON;
        public static readonly int SI_DEPENDS_ON_CIV = PropertyIds.SI_DEPENDS_ON_CIV;
        public static readonly int SI_FORMAT_INFO = PropertyIds.SI_FORMAT_INFO;
        public static readonly int SI_GROUP_FORMULA = PropertyIds.SI_GROUP_FORMULA;
        public static readonly int SI_LOGON_INFO = PropertyIds.SI_LOGON_INFO;
        public static readonly int SI_MODIFY_FORMULA = PropertyIds.SI_MODIFY_FORMULA;
        public static readonly int SI_NUM_GROUPS = PropertyIds.SI_NUM_GROUPS;
        public static readonly int SI_PRINTER_INFO = PropertyIds.SI_PRINTER_INFO;
        public static readonly int SI_PROCESSING_EXTENSIONS = PropertyIds.SI_PROCESSING_EXTENSIONS;
        public static readonly int SI_PROMPTS = PropertyIds.SI_PROMPTS;
        public static readonly int SI_RECORD_FORMULA = PropertyIds.SI_RECORD_FORMULA;
        public static readonly int SI_ROW_LEVEL_SECURITY = PropertyIds.SI_ROW_LEVEL_SECURITY;
        public static readonly int SI_SESSION_NEEDINFO = PropertyIds.SI_SESSION_NEEDINFO;
        public static readonly int SI_SESSION_PASSWORD = PropertyIds.SI_SESSION_PASSWORD;
        public static readonly int SI_SESSION_USER = PropertyIds.SI_SESSION_USER;
        public static readonly int SI_USES_FILE_DB = PropertyIds.SI_USES_FILE_DB;
 
        /// <summary>
        /// Separate from SI_APSNAME above, even though the two names differ only by an underscore.
        /// </summary>
        public static readonly int SI_APS_NAME = PropertyIds.SI_APS_NAME;
        public static readonly int SI_APS_STARTIME = PropertyIds.SI_APS_STARTIME;

        /// <summary>
        /// SI_DEPENDANTS and SI_DEPENDENCIES are two separate fields, each with its own PropertyIds
        /// member.
        /// </summary>
        public static readonly int SI_DEPENDANTS = PropertyIds.SI_DEPENDANTS;
        public static readonly int SI_DEPENDENCIES = PropertyIds.SI_DEPENDENCIES;
        /// <summary>
        /// SI_DESTINATION here and SI_DESTINATIONS further down are distinct fields.
        /// </summary>
        public static readonly int SI_DESTINATION = PropertyIds.SI_DESTINATION;
        public static readonly int SI_MACHINE_USED = PropertyIds.SI_MACHINE_USED;
        public static readonly int SI_OBJID = PropertyIds.SI_OBJID;
        public static readonly int SI_OUTCOME = PropertyIds.SI_OUTCOME;
        public static readonly int SI_PROGID_SCHEDULE = PropertyIds.SI_PROGID_SCHEDULE;
        public static readonly int SI_PROGRESS = PropertyIds.SI_PROGRESS;
        public static readonly int SI_RETRIES_ALLOWED = PropertyIds.SI_RETRIES_ALLOWED;
        public static readonly int SI_RETRIES_ATTEMPTED = PropertyIds.SI_RETRIES_ATTEMPTED;
        public static readonly int SI_RETRY_INTERVAL = PropertyIds.SI_RETRY_INTERVAL;
        public static readonly int SI_RUN_ON_TEMPLATE = PropertyIds.SI_RUN_ON_TEMPLATE;
        public static readonly int SI_SCHEDULE_FLAGS = PropertyIds.SI_SCHEDULE_FLAGS;
        public static readonly int SI_SCHED_NOW = PropertyIds.SI_SCHED_NOW;
        /// <summary>
        /// The five SI_SCHEDULE_INTERVAL_ fields each read their own PropertyIds member. This class
        /// does not combine them or enforce any relation among them.
        /// </summary>
        public static readonly int SI_SCHEDULE_INTERVAL_NDAYS = PropertyIds.SI_SCHEDULE_INTERVAL_NDAYS;
        public static readonly int SI_SCHEDULE_INTERVAL_HOURS = PropertyIds.SI_SCHEDULE_INTERVAL_HOURS;
        public static readonly int SI_SCHEDULE_INTERVAL_MINUTES = PropertyIds.SI_SCHEDULE_INTERVAL_MINUTES;
        public static readonly int SI_SCHEDULE_INTERVAL_MONTHS = PropertyIds.SI_SCHEDULE_INTERVAL_MONTHS;
        public static readonly int SI_SCHEDULE_INTERVAL_NTHDAY = PropertyIds.SI_SCHEDULE_INTERVAL_NTHDAY;
        public static readonly int SI_SCHEDULE_TYPE = PropertyIds.SI_SCHEDULE_TYPE;
        public static readonly int SI_SUBMITTER = PropertyIds.SI_SUBMITTER;
        public static readonly int SI_SUBMITTERID = PropertyIds.SI_SUBMITTERID;
        public static readonly int SI_TIMEZONE_ID = PropertyIds.SI_TIMEZONE_ID;

        public static readonly int SI_CLUSTER_MEMBERS = PropertyIds.SI_CLUSTER_MEMBERS;
        public static readonly int SI_CLUSTER_NAME = PropertyIds.SI_CLUSTER_NAME;

        /// <summary>
        /// Only the members with suffix 0 are exposed here: SI_FOLDER_NAME0, SI_FOLDER_ID0 and
        /// SI_FOLDER_OBTYPE0. This class declares none with a higher suffix. Any such id would need
        /// a PropertyIds member of its own, or a value obtained from define.
        /// </summary>
        public static readonly int SI_NUM_FOLDERS = PropertyIds.SI_NUM_FOLDERS;
        public static readonly int SI_FOLDER_NAME0 = PropertyIds.SI_FOLDER_NAME0;
        public static readonly int SI_FOLDER_ID0 = PropertyIds.SI_FOLDER_ID0;
        public static readonly int SI_FOLDER_OBTYPE0 = PropertyIds.SI_FOLDER_OBTYPE0;

        /// <summary>
        /// SI_NUM_ALERTS and SI_ALERT0 sit beside SI_ALERTS from the first group. As with the
        /// folder fields, no alert field with a suffix above 0 is declared here.
        /// </summary>
        public static readonly int SI_NUM_ALERTS = PropertyIds.SI_NUM_ALERTS;
        public static readonly int SI_ALERT0 = PropertyIds.SI_ALERT0;
        public static readonly int SI_ALERT_NAME = PropertyIds.SI_ALERT_NAME;
        public static readonly int SI_ALERT_MESSAGE = PropertyIds.SI_ALERT_MESSAGE;

        /// <summary>
        /// SI_SYSTEM_INFO starts a group of CAN_ and KEYCODE_PRESENT fields. Each is a plain id
        /// read from PropertyIds, with no values or checks attached in this class.
        /// </summary>
        public static readonly int SI_SYSTEM_INFO = PropertyIds.SI_SYSTEM_INFO;
        public static readonly int SI_CAN_CREATE_GROUPS = PropertyIds.SI_CAN_CREATE_GROUPS;
        public static readonly int SI_CAN_CREATE_USERS = PropertyIds.SI_CAN_CREATE_USERS;
        /// <summary>
        /// SI_CAN_CREATE_NEWUSERS and SI_CAN_CREATE_USERS above are separate fields.
        /// </summary>
        public static readonly int SI_CAN_CREATE_NEWUSERS = PropertyIds.SI_CAN_CREATE_NEWUSERS;
        public static readonly int SI_CAN_SCHEDULE_TO_DEST = PropertyIds.SI_CAN_SCHEDULE_TO_DEST;
        public static readonly int SI_IS_VALID_PRODUCT = PropertyIds.SI_IS_VALID_PRODUCT;
        public static readonly int SI_PRODUCT_DESCRIPTION = PropertyIds.SI_PRODUCT_DESCRIPTION;
        public static readonly int SI_CAN_PRINT_REPORTS = PropertyIds.SI_CAN_PRINT_REPORTS;
        public static readonly int SI_RAS_KEYCODE_PRESENT = PropertyIds.SI_RAS_KEYCODE_PRESENT;
        public static readonly int SI_PREMIUM_KEYCODE_PRESENT = PropertyIds.SI_PREMIUM_KEYCODE_PRESENT;
        public static readonly int SI_PRO_KEYCODE_PRESENT = PropertyIds.SI_PRO_KEYCODE_PRESENT;
        public static readonly int SI_STD_KEYCODE_PRESENT = PropertyIds.SI_STD_KEYCODE_PRESENT;
        public static readonly int SI_OEM_KEYCODE_PRESENT = PropertyIds.SI_OEM_KEYCODE_PRESENT;
        public static readonly int SI_CAN_USE_METADATA = PropertyIds.SI_CAN_USE_METADATA;

        // Directory service properties
        public static readonly int SI_AVAIL = PropertyIds.SI_AVAIL;
        /// <summary>
        /// This group continues under the existing heading and follows the same one-line pattern.
        /// </summary>
        public static readonly int SI_DEFAULT_DOMAIN = PropertyIds.SI_DEFAULT_DOMAIN;
        public static readonly int SI_MAPPED_GROUPS = PropertyIds.SI_MAPPED_GROUPS;

        // Directory service LDAP specific properties
        public static readonly int SI_HOST_AND_PORT = PropertyIds.SI_HOST_AND_PORT;
        /// <summary>
        /// This group continues under the heading above, with each id read from the PropertyIds
        /// member of the same name.
        /// </summary>
        public static readonly int SI_BASE_DN = PropertyIds.SI_BASE_DN;
        public static readonly int SI_REFERRAL_DN = PropertyIds.SI_REFERRAL_DN;
        public static readonly int SI_APS_ADMIN_DN = PropertyIds.SI_APS_ADMIN_DN; 
        public static readonly int SI_MAX_REFERRAL_HOPS = PropertyIds.SI_MAX_REFERRAL_HOPS;
        public static readonly int SI_AUTH_TYPE = PropertyIds.SI_AUTH_TYPE;
        public static readonly int SI_CERTIFICATE_DB_PATH = PropertyIds.SI_CERTIFICATE_DB_PATH;
        public static readonly int SI_KEY_DB_PATH = PropertyIds.SI_KEY_DB_PATH;
        public static readonly int SI_SEC_MOD_PATH = PropertyIds.SI_SEC_MOD_PATH;

        // Directory service field properties
        public static readonly int SI_USER_ATTR = PropertyIds.SI_USER_ATTR;
        public static readonly int SI_STATIC_GROUP_ATTR = PropertyIds.SI_STATIC_GROUP_ATTR;
        public static readonly int SI_DYNAMIC_GROUP_ATTR = PropertyIds.SI_DYNAMIC_GROUP_ATTR;
        public static readonly int SI_STATIC_GROUP_MEMBER_ATTR = PropertyIds.SI_STATIC_GROUP_MEMBER_ATTR;
        public static readonly int SI_DYNAMIC_GROUP_URL_ATTR = PropertyIds.SI_DYNAMIC_GROUP_URL_ATTR;
        public static readonly int SI_DEFAULT_USER_SEARCH_ATTR = PropertyIds.SI_DEFAULT_USER_SEARCH_ATTR;
        public static readonly int SI_DEFAULT_GROUP_SEARCH_ATTR = PropertyIds.SI_DEFAULT_GROUP_SEARCH_ATTR;
        public static readonly int SI_USER_DESC_ATTR = PropertyIds.SI_USER_DESC_ATTR;
        public static readonly int SI_GROUP_DESC_ATTR = PropertyIds.SI_GROUP_DESC_ATTR;
        public static readonly int SI_OBJECT_CLASS_ATTR = PropertyIds.SI_OBJECT_CLASS_ATTR;
        public static readonly int SI_USER_NAME_ATTR = PropertyIds.SI_USER_NAME_ATTR;

        /// <summary>
        /// SI_ALIAS_AUTOCREATE and SI_ALIAS_AUTOADD from the first group are separate fields.
        /// </summary>
        public static readonly int SI_ALIAS_AUTOCREATE = PropertyIds.SI_ALIAS_AUTOCREATE;
        public static readonly int SI_INSTANCE_OBJECT = PropertyIds.SI_INSTANCE_OBJECT;
        public static readonly int SI_REPOSITORY_USER = PropertyIds.SI_REPOSITORY_USER;
        public static readonly int SI_REPOSITORY_PWD = PropertyIds.SI_REPOSITORY_PWD;
        /// <summary>
        /// SI_TABLEPREFIXES and SI_TABLEPREFIX differ only by the trailing ES. They are still
        /// separate fields, and SI_MAPPED_TABLEPREFIX is a third.
        /// </summary>
        public static readonly int SI_TABLEPREFIXES = PropertyIds.SI_TABLEPREFIXES;
        public static readonly int SI_TABLEPREFIX = PropertyIds.SI_TABLEPREFIX;
        public static readonly int SI_MAPPED_TABLEPREFIX = PropertyIds.SI_MAPPED_TABLEPREFIX;
        public static readonly int SI_USEMAPPED = PropertyIds.SI_USEMAPPED;

        public static readonly int SI_IMPORT_USERS = PropertyIds.SI_IMPORT_USERS;
        /// <summary>
        /// SI_CREATE_NAMEDUSERS and SI_NAMEDUSER above are separate fields, each from its own
        /// PropertyIds member.
        /// </summary>
        public static readonly int SI_CREATE_NAMEDUSERS = PropertyIds.SI_CREATE_NAMEDUSERS;
        public static readonly int SI_COMPONENT = PropertyIds.SI_COMPONENT;
        public static readonly int SI_FAIL_ON_A_COMPONENT = PropertyIds.SI_FAIL_ON_A_COMPONENT;
        public static readonly int SI_SHARE_SETTINGS = PropertyIds.SI_SHARE_SETTINGS;
        public static readonly int SI_SHARE_INTERVAL = PropertyIds.SI_SHARE_INTERVAL;
        public static readonly int SI_RFSH_HITS_DB = PropertyIds.SI_RFSH_HITS_DB;
        public static readonly int SI_SHARING = PropertyIds.SI_SHARING;

        public static readonly int SI_REFRESH_OPTIONS = PropertyIds.SI_REFRESH_OPTIONS;
        public static readonly int SI_EMAIL_ADDRESS = PropertyIds.SI_EMAIL_ADDRESS;
        /// <summary>
        /// SI_DOCUMENTS and SI_PUBLICATION_DOCUMENTS further down are distinct fields.
        /// </summary>
        public static readonly int SI_DOCUMENTS = PropertyIds.SI_DOCUMENTS;
        public static readonly int SI_CORPORATE_CATEGORIES = PropertyIds.SI_CORPORATE_CATEGORIES;
        public static readonly int SI_PERSONAL_CATEGORIES = PropertyIds.SI_PERSONAL_CATEGORIES;

        /// <summary>
        /// SI_CONNECTION and SI_DATACONNECTION further down are separate fields. The extra spaces
        /// before the semicolons in this group do not affect the code.
        /// </summary>
        public static readonly int SI_CONNECTION = PropertyIds.SI_CONNECTION ;
        /// <summary>
        /// Four LIMIT_ fields are each followed by a matching _VALUE field: RESULTSETSIZE,
        /// EXECUTIONTIME, COSTESTIMATION and LONGTEXTOBJECTSSIZE. Each field is its own id, and
        /// nothing here ties one of a pair to the other.
        /// </summary>
        public static readonly int SI_LIMIT_RESULTSETSIZE= PropertyIds.SI_LIMIT_RESULTSETSIZE ;
        public static readonly int SI_RESULTSETSIZE_VALUE= PropertyIds.SI_RESULTSETSIZE_VALUE ;
        public static readonly int SI_LIMIT_EXECUTIONTIME= PropertyIds.SI_LIMIT_EXECUTIONTIME ;
        public static readonly int SI_EXECUTIONTIME_VALUE = PropertyIds.SI_EXECUTIONTIME_VALUE ;
        public static readonly int SI_LIMIT_COSTESTIMATION = PropertyIds.SI_LIMIT_COSTESTIMATION ;
        public static readonly int SI_COSTESTIMATION_VALUE = PropertyIds.SI_COSTESTIMATION_VALUE ;
        public static readonly int SI_LIMIT_LONGTEXTOBJECTSSIZE= PropertyIds.SI_LIMIT_LONGTEXTOBJECTSSIZE ;
        public static readonly int SI_LONGTEXTOBJECTSSIZE_VALUE  = PropertyIds.SI_LONGTEXTOBJECTSSIZE_VALUE ;
        /// <summary>
        /// The ALLOW_ fields and SI_PREVENT_CARTESIAN_PRODUCT follow the same pattern, each set
        /// from the PropertyIds member of the same name.
        /// </summary>
        public static readonly int SI_ALLOW_SUBQUERIES  = PropertyIds.SI_ALLOW_SUBQUERIES ;
        public static readonly int SI_ALLOW_UNIONINTERSECTMINUS  = PropertyIds.SI_ALLOW_UNIONINTERSECTMINUS ;
        public static readonly int SI_ALLOW_COMPLEXOPERANDS  = PropertyIds.SI_ALLOW_COMPLEXOPERANDS ;
        public static readonly int SI_ALLOW_MULTISQLSTATEMENTSEACHCONTEXT = PropertyIds.SI_ALLOW_MULTISQLSTATEMENTSEACHCONTEXT ;
        public static readonly int SI_ALLOW_MULTISQLSTATEMENTSEACHMEASURE  = PropertyIds.SI_ALLOW_MULTISQLSTATEMENTSEACHMEASURE ;
        public static readonly int SI_ALLOW_MULTICONTEXTSELECTION  = PropertyIds.SI_ALLOW_MULTICONTEXTSELECTION ;
        public static readonly int SI_PREVENT_CARTESIAN_PRODUCT  = PropertyIds.SI_PREVENT_CARTESIAN_PRODUCT;

        public static readonly int SI_OBJECTS = PropertyIds.SI_OBJECTS;
        public static readonly int SI_ROWS = PropertyIds.SI_ROWS;
        public static readonly int SI_TABLEMAPPINGS = PropertyIds.SI_TABLEMAPPINGS;
        public static readonly int SI_UNIVERSE = PropertyIds.SI_UNIVERSE;
        public static readonly int SI_WEBI = PropertyIds.SI_WEBI;

        public static readonly int SI_KIND = PropertyIds.SI_KIND;
        /// <summary>
        /// The three SI_PRECACHE_ fields are independent ids, one per PropertyIds member.
        /// </summary>
        public static readonly int SI_PRECACHE_HTML = PropertyIds.SI_PRECACHE_HTML;
        public static readonly int SI_PRECACHE_PDF = PropertyIds.SI_PRECACHE_PDF;
        public static readonly int SI_PRECACHE_XLS = PropertyIds.SI_PRECACHE_XLS;

        public static readonly int SI_REFRESH = PropertyIds.SI_REFRESH;

        /// <summary>
        /// SI_DERIVEDUNIVERSE and SI_COREUNIVERSE are separate from SI_UNIVERSE above.
        /// </summary>
        public static readonly int SI_DERIVEDUNIVERSE = PropertyIds.SI_DERIVEDUNIVERSE;
        public static readonly int SI_COREUNIVERSE = PropertyIds.SI_COREUNIVERSE;
        public static readonly int SI_DATACONNECTION = PropertyIds.SI_DATACONNECTION;

        public static readonly int SI_AUTHOR = PropertyIds.SI_AUTHOR;

        public static readonly int SI_HASSAVEDDATA = PropertyIds.SI_HASSAVEDDATA;

        public static readonly int SI_KERBEROS_ENABLED = PropertyIds.SI_KERBEROS_ENABLED;
        public static readonly int SI_CACHE_SECCONTEXT = PropertyIds.SI_CACHE_SECCONTEXT;
        public static readonly int SI_CLEANUP = PropertyIds.SI_CLEANUP;
        public static readonly int SI_COMMUNICATION_PROTOCOL = PropertyIds.SI_COMMUNICATION_PROTOCOL;
        public static readonly int SI_ENABLE_SCHEDULE = PropertyIds.SI_ENABLE_SCHEDULE;
        public static readonly int SI_ENABLE_DASHBOARD_MANAGER = PropertyIds.SI_ENABLE_DASHBOARD_MANAGER;
        public static readonly int SI_MULTIPASS = PropertyIds.SI_MULTIPASS;
        public static readonly int SI_MARKED_AS_READ = PropertyIds.SI_MARKED_AS_READ;
        public static readonly int SI_SENDABLE = PropertyIds.SI_SENDABLE;
        public static readonly int SI_BUSINESSVIEWS = PropertyIds.SI_BUSINESSVIEWS;
        public static readonly int SI_USE_OLD_PROMPTSTYLE = PropertyIds.SI_USE_OLD_PROMPTSTYLE;
        public static readonly int SI_LOCAL_FILEPATH = PropertyIds.SI_LOCAL_FILEPATH;
        public static readonly int SI_PROFILE_VALUES = PropertyIds.SI_PROFILE_VALUES;
        public static readonly int SI_PROFILE_TARGETS = PropertyIds.SI_PROFILE_TARGETS;
        /// <summary>
        /// SI_MANDATORY_PRINCIPALS, SI_OPTIONAL_PRINCIPALS, SI_EXCLUDED_PRINCIPALS and
        /// SI_PRINCIPALS further down are four separate fields. This class defines no relation
        /// among them.
        /// </summary>
        public static readonly int SI_MANDATORY_PRINCIPALS = PropertyIds.SI_MANDATORY_PRINCIPALS;
        public static readonly int SI_OPTIONAL_PRINCIPALS = PropertyIds.SI_OPTIONAL_PRINCIPALS;
        public static readonly int SI_EXCLUDED_PRINCIPALS = PropertyIds.SI_EXCLUDED_PRINCIPALS;
        public static readonly int SI_OPERATOR = PropertyIds.SI_OPERATOR;
        /// <summary>
        /// SI_PROFILES here and SI_PUBLICATION_PROFILES further down are distinct fields, as are
        /// SI_PROFILE_VALUES and SI_PROFILE_TARGETS above.
        /// </summary>
        public static readonly int SI_PROFILES = PropertyIds.SI_PROFILES;
        public static readonly int SI_FORMATS = PropertyIds.SI_FORMATS;
        public static readonly int SI_DESTINATIONS = PropertyIds.SI_DESTINATIONS;
        public static readonly int SI_PUBLICATION_DOCUMENTS = PropertyIds.SI_PUBLICATION_DOCUMENTS;
        public static readonly int SI_CLASS = PropertyIds.SI_CLASS;
        public static readonly int SI_VARIABLE = PropertyIds.SI_VARIABLE;
        public static readonly int SI_PUBLICATION_PROFILES = PropertyIds.SI_PUBLICATION_PROFILES;
        public static readonly int SI_PRINCIPALS = PropertyIds.SI_PRINCIPALS;
        /// <summary>
        /// The SI_FORMAT_ fields, and SI_FORMAT_INFO earlier, are all separate ids read from
        /// PropertyIds.
        /// </summary>
        public static readonly int SI_FORMAT_XLS_SHOW_GROUP_OUTLINES = PropertyIds.SI_FORMAT_XLS_SHOW_GROUP_OUTLINES;
        public static readonly int SI_FORMAT_CREATE_BOOKMARKS_FROM_GROUPTREE = PropertyIds.SI_FORMAT_CREATE_BOOKMARKS_FROM_GROUPTREE;
        public static readonly int SI_FORMAT_FIELD_DELIMITER = PropertyIds.SI_FORMAT_FIELD_DELIMITER;
        public static readonly int SI_FORMAT_EXPORT_MODE = PropertyIds.SI_FORMAT_EXPORT_MODE;
        public static readonly int SI_FORMAT_REPORT_SECTIONS_OPTION = PropertyIds.SI_FORMAT_REPORT_SECTIONS_OPTION;
        /// <summary>
        /// A new property is added as one more line in this same form. A wrong name on the
        /// right-hand side fails to compile. A mismatch between the left and right names still
        /// compiles and binds the field to another id, so keep both names identical.
        /// </summary>
        public static readonly int SI_FORMAT_GROUP_SECTIONS_OPTION = PropertyIds.SI_FORMAT_GROUP_SECTIONS_OPTION;
    }
}
