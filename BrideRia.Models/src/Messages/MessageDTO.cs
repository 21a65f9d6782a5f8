/*
 * Carries the text, time, read flag and sender logo path of one message. The only constructor
 * requires all four values, so callers must supply them when they create a message. The
 * messageTime argument is stored as Date.
 */
using System;
using System.Runtime.Serialization;

namespace BrideRia.Models.Messages
{
    /// <summary>
    /// Holds a message data for a mobile user in a chain.
    /// </summary>
    [DataContract]
    public class MessageDTO
    {
        [DataMember]
        public string Message { get; set; }

        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public bool IsRead { get; set; }

        [DataMember]
        public string SenderLogoPath { get; set; }

        public MessageDTO(string message, DateTime messageTime, bool isRead, string senderLogoPath)
        {
            Message = message;
            Date = messageTime;
            IsRead = isRead;
            SenderLogoPath = senderLogoPath;
        }
    }

}
