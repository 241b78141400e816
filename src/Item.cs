/*
 * Row model for the grid: two text fields plus per-row sub-values.
 */
using System.Collections.Generic;

namespace TelerikDataGrid
{
    public class Item
    {
        public string Time { get; set; }
        public string Input { get; set; }

        public List<SubItem> SubItems { get; set; } = new List<SubItem>();
    }
}
