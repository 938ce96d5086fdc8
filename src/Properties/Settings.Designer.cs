using System.Configuration;
using System.Drawing;

namespace AccurateStopWatch.Properties
{
    internal sealed partial class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = ((Settings)(ApplicationSettingsBase.Synchronized(new Settings())));

        public Settings()
        {
            // Mono saves a setting that was never set as an empty value, so each one is set once
            // to its loaded value here and all of them are saved as they are.
            foreach (SettingsProperty p in this.Properties)
            {
                this[p.Name] = this[p.Name];
            }
        }

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("True")]
        public bool dispLocTime
        {
            get
            {
                return ((bool)(this["dispLocTime"]));
            }
            set
            {
                this["dispLocTime"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("False")]
        public bool dispResetCont
        {
            get
            {
                return ((bool)(this["dispResetCont"]));
            }
            set
            {
                this["dispResetCont"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("True")]
        public bool dispAboutBox
        {
            get
            {
                return ((bool)(this["dispAboutBox"]));
            }
            set
            {
                this["dispAboutBox"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("LightSteelBlue")]
        public Color frmBackColor
        {
            get
            {
                return ((Color)(this["frmBackColor"]));
            }
            set
            {
                this["frmBackColor"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("White")]
        public Color faceBkColor
        {
            get
            {
                return ((Color)(this["faceBkColor"]));
            }
            set
            {
                this["faceBkColor"] = value;
            }
        }

        [UserScopedSettingAttribute()]
        [DefaultSettingValueAttribute("Black")]
        public Color faceTxtColor
        {
            get
            {
                return ((Color)(this["faceTxtColor"]));
            }
            set
            {
                this["faceTxtColor"] = value;
            }
        }
    }
}
