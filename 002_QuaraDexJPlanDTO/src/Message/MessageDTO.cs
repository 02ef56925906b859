using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.DTO.Message
{
    /// <summary>
    /// 消息；IsReference keeps the cycle through MessageDispatchOrderDTO.Message intact.
    /// </summary>
    [DataContract(IsReference = true)]
    public class MessageDTO
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public Guid SenderId { get; set; }

        [DataMember]
        public UserDTO Sender { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Content { get; set; }

        [DataMember]
        public DateTime SendTime { get; set; }

        [DataMember]
        public List<MessageDispatchOrderDTO> MessageDispatchOrders { get; set; }
    }

    /// <summary>
    /// 会话: the messages among one set of participants (the sender and the receivers).
    /// </summary>
    [DataContract(IsReference = true)]
    public class MessageSessionDTO
    {
        [DataMember]
        public Guid Id { get; set; }

        /// <summary>参与者</summary>
        [DataMember]
        public List<UserDTO> Participants { get; set; }
    }
}
