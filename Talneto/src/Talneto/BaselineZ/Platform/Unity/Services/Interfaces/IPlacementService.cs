using System;

namespace Talneto.BaselineZ.Platform.Unity.Services.Interfaces
{
    /// <summary>
    /// Placing the room's content in the user's space: raised when the user starts moving it and
    /// when it is placed.
    /// </summary>
    public interface IPlacementService
    {
        event Action OnRepositionRoom;

        event Action OnRoomPlaced;
    }
}
