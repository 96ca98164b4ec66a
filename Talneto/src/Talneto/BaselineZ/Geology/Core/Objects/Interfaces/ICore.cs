using Talneto.BaselineZ.Platform.Core.Objects;

namespace Talneto.BaselineZ.Geology.Core.Objects.Interfaces
{
    /// <summary>
    /// A drill core of a well bore: its top measured depth and its length along the bore.
    /// </summary>
    public interface ICore : IItem
    {
        float Md { get; }

        float Length { get; }
    }
}
