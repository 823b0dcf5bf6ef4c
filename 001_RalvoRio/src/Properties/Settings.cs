/*
 * Declares one shared settings object that holds a Size and a Point for each of eleven forms, all
 * user-scoped and defaulting to "0, 0". Each property reads and writes the base class's
 * string-keyed store under its own name, so the key string and the property name must stay
 * identical. Callers go through Default, and changed values reach the user's configuration file
 * only when the base class's Save is called.
 */
using System.Configuration;
using System.Drawing;

namespace RalvoRio.Properties
{
    // the forms' sizes and locations, kept per user
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// created once when the type initializes; Synchronized returns a thread-safe wrapper typed
        /// as SettingsBase, hence the cast back to Settings
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// user scope is what lets the setter work at run time, since application-scoped settings
        /// are read-only
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormSelectAxis
        {
            // the indexer returns object, so this unboxes; the first read of any property makes
            // the base class load all values from its provider
            get { return (Size)this["SizeFormSelectAxis"]; }
            // assigning through the indexer raises SettingChanging, which a handler can cancel,
            // and then PropertyChanged
            set { this["SizeFormSelectAxis"] = value; }
        }

        /// <summary>
        /// the string is parsed by the Point type converter, so the default is X 0 and Y 0
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormSelectAxis
        {
            // a key that does not match a declared setting throws
            // SettingsPropertyNotFoundException instead of returning a default
            get { return (Point)this["LocationFormSelectAxis"]; }
            set { this["LocationFormSelectAxis"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormParamMoving
        {
            get { return (Size)this["SizeFormParamMoving"]; }
            set { this["SizeFormParamMoving"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormParamMoving
        {
            get { return (Point)this["LocationFormParamMoving"]; }
            set { this["LocationFormParamMoving"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormBasic
        {
            // for a Size the same "0, 0" text gives width 0 and height 0
            get { return (Size)this["SizeFormBasic"]; }
            set { this["SizeFormBasic"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormBasic
        {
            get { return (Point)this["LocationFormBasic"]; }
            // setting a value equal to the current one still goes through the indexer and raises
            // the change events
            set { this["LocationFormBasic"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormOs
        {
            get { return (Size)this["SizeFormOs"]; }
            set { this["SizeFormOs"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormOs
        {
            get { return (Point)this["LocationFormOs"]; }
            set { this["LocationFormOs"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormAction
        {
            get { return (Size)this["SizeFormAction"]; }
            set { this["SizeFormAction"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormAction
        {
            get { return (Point)this["LocationFormAction"]; }
            set { this["LocationFormAction"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormJob
        {
            get { return (Size)this["SizeFormJob"]; }
            set { this["SizeFormJob"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormJob
        {
            // values are cached in memory after the first load, so edits to the file while running
            // are not seen without Reload
            get { return (Point)this["LocationFormJob"]; }
            set { this["LocationFormJob"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormEncCap
        {
            get { return (Size)this["SizeFormEncCap"]; }
            set { this["SizeFormEncCap"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormEncCap
        {
            get { return (Point)this["LocationFormEncCap"]; }
            set { this["LocationFormEncCap"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormCodeHomeEventId
        {
            get { return (Size)this["SizeFormCodeHomeEventId"]; }
            set { this["SizeFormCodeHomeEventId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormCodeHomeEventId
        {
            // this key is a literal copy of the property name; renaming one without the other
            // breaks the lookup at run time
            get { return (Point)this["LocationFormCodeHomeEventId"]; }
            set { this["LocationFormCodeHomeEventId"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormScope
        {
            get { return (Size)this["SizeFormScope"]; }
            set { this["SizeFormScope"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormScope
        {
            get { return (Point)this["LocationFormScope"]; }
            set { this["LocationFormScope"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormQc
        {
            get { return (Size)this["SizeFormQc"]; }
            set { this["SizeFormQc"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormQc
        {
            // every setter changes the in-memory copy only until Save
            get { return (Point)this["LocationFormQc"]; }
            set { this["LocationFormQc"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Size SizeFormCommon
        {
            get { return (Size)this["SizeFormCommon"]; }
            set { this["SizeFormCommon"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("0, 0")]
        public Point LocationFormCommon
        {
            get { return (Point)this["LocationFormCommon"]; }
            // like its Size partner above, this keeps its own key, so the two values are stored
            // and defaulted separately
            set { this["LocationFormCommon"] = value; }
        }
    }
}
