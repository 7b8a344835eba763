using System.Collections.Generic;

namespace Normevex
{
    /// <summary>The ContactsList columns to write for one contact, found by its e-mail address.</summary>
    public class DBFieldListToUpdate
    {
        public string emailAddress;
        public List<DBFieldToUpdate> fields = new List<DBFieldToUpdate>();
    }

    public class DBFieldToUpdate
    {
        public int dbOrdinal;
        public object fieldvalue;
    }

    public class MessageStatus
    {
        public int row;
        public string emailAddress;
        public string status;
    }
}
