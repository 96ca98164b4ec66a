// Stand-in for Photon Realtime's Photon.Realtime.Player and Room: the one participant (this one) and the room it is in, which answers ownership requests.
namespace Photon.Realtime
{
    public class Player
    {
        internal Player(bool isLocal)
        {
            IsLocal = isLocal;
        }

        public bool IsLocal { get; }
    }

    public class Room
    {
        internal Room()
        {
        }

        /// <summary>
        /// The stand-in's own switch, not Photon's: while true, every ownership request fails, as
        /// when another participant holds the view and keeps it. Off by default.
        /// </summary>
        public bool RefusesOwnership { get; set; }
    }
}
