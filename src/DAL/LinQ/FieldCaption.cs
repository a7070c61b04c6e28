/*
 * Reads every field caption row in one query and exposes each row's CaptionName as Value.
 */
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.DAL.LinQ
{
    public partial class FieldCaption
    {
        /// <summary>
        /// The caption shown for the field.
        /// </summary>
        public string Value
        {
            get { return CaptionName; }
        }

        public static List<FieldCaption> GetFieldCaptions()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // ToList runs the query before the context is disposed, so callers get loaded
                // objects.
                return db.FieldCaptions.ToList();
            }
        }
    }
}
