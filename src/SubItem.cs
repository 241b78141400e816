/*
 * One sub-value of a row, tagged with its row's Time.
 */
namespace TelerikDataGrid
{
    public class SubItem
    {
        public string Number { get; set; }

        public string Value { get; set; }
    }
}
