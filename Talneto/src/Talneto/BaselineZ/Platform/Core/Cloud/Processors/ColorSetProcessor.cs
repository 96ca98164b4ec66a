using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Client.Data.Repository;
using Talneto.BaselineZ.Data.Domain;
using Talneto.BaselineZ.Platform.Core.Graphics;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Platform.Core.Cloud.Processors
{
    /// <summary>
    /// Imports a colour-set blob as one ColorSet item, its data colours turned into display
    /// colours; a missing colour stays null.
    /// </summary>
    public sealed class ColorSetProcessor : ProcessorBase<ColorSetT>
    {
        public ColorSetProcessor() : base(typeof(ColorSet), "Colour set")
        {
            this.Affinity = 1;
            // A colour set is built at once; its import counts as 100 bytes of progress.
            this.ProcessorWeight = 100;
        }

        protected override Task<IEnumerable<IItem>> ImportAsync(IRepositoryBlob blob, ColorSetT data, ProcessorContext context)
        {
            var colors = (data.Colors ?? new List<ColorT>()).Select(x => x.ToDisplayColor()).ToList();
            IItem item = new ColorSet(ItemId.NewItemId(), data.Name, colors);
            return Task.FromResult<IEnumerable<IItem>>(new[] { item });
        }
    }
}
