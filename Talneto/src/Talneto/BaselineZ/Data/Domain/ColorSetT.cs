using System.Collections.Generic;

namespace Talneto.BaselineZ.Data.Domain
{
    /// <summary>
    /// A named list of data colours, as a colour-set blob stores it.
    /// </summary>
    public class ColorSetT
    {
        public string Name { get; set; }

        public List<ColorT> Colors { get; set; } = new List<ColorT>();
    }
}
