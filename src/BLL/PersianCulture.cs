/*
 * Defines a fa-IR culture whose Calendar and only optional calendar are each a PersianCalendar
 * instance.
 */
using System.Globalization;

namespace TorvoVel.BLL
{
    public partial class PersianCulture : CultureInfo
    {
        public PersianCulture() : base("fa-IR") { }

        public override Calendar Calendar { get; } = new PersianCalendar();
        public override Calendar[] OptionalCalendars { get; } = { new PersianCalendar() };
    }
}
