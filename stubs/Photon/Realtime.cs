// Stand-in for Photon Realtime's Photon.Realtime.Player and Room: the one participant (this one) and the room it is in, which answers ownership requests.
namespace Photon.Realtime
{
    public class Player
    {
        internal Player(int actorNumber, bool isLocal)
        {
            ActorNumber = actorNumber;
            IsLocal = isLocal;
        }

        public int ActorNumber { get; }

        public bool IsLocal { get; }
    }

    public class Room
    {
        internal Room()
        {
        }

        public int PlayerCount
        {
            get { return 1; }
        }

        /// <summary>
        /// The stand-in's own switch, not Photon's: while true, every ownership request fails, as
        /// when another participant holds the view and keeps it. Off by default.
        /// </summary>
        public bool RefusesOwnership { get; set; }
    }
}
