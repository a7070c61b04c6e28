using System.Collections.Generic;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.CommonForms
{
    public partial class BaseForm
    {
        /// <summary>The screen's data context (set by PwInitial).</summary>
        protected PWComLinqDataContext xModel { get; set; }

        /// <summary>The program's saved values (UtilityDAL.GetRegistry).</summary>
        protected Dictionary<string, string> appConfig { get; set; }

        /// <summary>The screen's captions in each language.</summary>
        public string LanguageConfigData_enGB { get; set; }
        public string LanguageConfigData_faIR { get; set; }
        public string LanguageConfigData_frFR { get; set; }

        /// <summary>Makes the screen's data context.</summary>
        protected void PwInitial()
        {
            xModel = new PWComLinqDataContext();
        }
    }
}
