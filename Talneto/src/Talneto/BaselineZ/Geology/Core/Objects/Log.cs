using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Talneto.BaselineZ.Geology.Core.Objects.Interfaces;
using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Geology.Core.Objects
{
    /// <summary>
    /// A log whose samples are held in memory. It is discrete when made with classes.
    /// </summary>
    public class Log : ILog
    {
        private static readonly IReadOnlyList<string> s_noClasses = new string[0];

        private readonly LogSample[] m_samples;

        public Log(ItemId itemId, string name, ILogSet logSet, IEnumerable<LogSample> samples, IReadOnlyList<string> classes = null)
        {
            ItemId = itemId;
            Name = name;
            LogSet = logSet;
            IsDiscrete = classes != null;
            Classes = classes ?? s_noClasses;
            m_samples = samples.OrderBy(sample => sample.MD).ToArray();
        }

        public ItemId ItemId { get; }

        public string Name { get; }

        public bool IsDiscrete { get; }

        public ILogSet LogSet { get; }

        public IReadOnlyList<string> Classes { get; }

        public IReadOnlyList<LogSample> GetValuesInRange(double start, double end)
        {
            return m_samples.Where(sample => sample.MD >= start && sample.MD <= end).ToList();
        }

        /// <summary>
        /// The samples are in memory already, so this completes at once.
        /// </summary>
        public Task EnsureLogRenderer()
        {
            return Task.CompletedTask;
        }
    }
}
