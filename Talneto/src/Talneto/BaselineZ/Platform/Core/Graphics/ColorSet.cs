using System.Collections.Generic;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Platform.Core.Graphics
{
    /// <summary>
    /// A project's named list of display colours, as imported from the repository.
    /// </summary>
    public sealed class ColorSet : IItem
    {
        public ColorSet(ItemId itemId, string name, IReadOnlyList<Color> colors)
        {
            this.ItemId = itemId;
            this.Name = name;
            this.Colors = colors;
        }

        public ItemId ItemId { get; }

        public string Name { get; }

        public IReadOnlyList<Color> Colors { get; }
    }
}
