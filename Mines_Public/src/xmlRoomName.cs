/*
 * Wraps one string list, RoomNameList, which is null until a caller assigns it.
 */
using System.Collections.Generic;

namespace Mines_Public
{
    public class xmlRoomName
    {
        public List<string> RoomNameList { get; set; }
    }
}
