/*
 * Holds the current and new mark plus four sort identifiers for one row as plain settable strings,
 * and renders all six as one labelled line.
 */
namespace PelroTro.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers
{
    public class SortMarkViewItem
    {
        public string CurrentMark { set; get; }
        public string NewMark { set; get; }
        public string SortMarkId { set; get; }
        public string LastSortMarkId { set; get; }
        public string CalculatedSortMarkId { set; get; }
        public string LastCalculatedSortMarkId { set; get; }

        /// <summary>
        /// Any null property concatenates as empty text, so this never throws; both calculated
        /// identifiers are labelled as indexes.
        /// </summary>
        public override string ToString()
        {
            return "CurrentMark : " + CurrentMark + ", New Mark : " + NewMark +
                   ", Sort Mark Id : " + SortMarkId + ", Last Sort Mark Id : " + LastSortMarkId +
                   ", Calculated Index : " + CalculatedSortMarkId + ", Last Calculated Index : " + LastCalculatedSortMarkId;
        }
    }
}
