using System;
using Talneto.BaselineZ.Platform.Unity.Services.Interfaces;

namespace Talneto.BaselineZ.Platform.Unity.Services
{
    /// <summary>
    /// Raises the placement events; the placement tool calls it when the user picks the room up
    /// and when the user sets it down.
    /// </summary>
    public class PlacementService : IPlacementService
    {
        public event Action OnRepositionRoom;

        public event Action OnRoomPlaced;

        public void RepositionRoom()
        {
            OnRepositionRoom?.Invoke();
        }

        public void PlaceRoom()
        {
            OnRoomPlaced?.Invoke();
        }
    }
}
