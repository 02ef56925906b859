/*
 * Records the delivery of one message to one receiving user, with a received flag and time, and
 * holds both the ids and the related objects.
 */
using System;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.DTO.Message
{
    public class MessageDispatchOrderDTO
    {
        public Guid Id { get; set; }

        public bool ISReceived { get; set; }

        public DateTime ReceivedTime { get; set; }

        public Guid ReceiverId { get; set; }

        public Guid MessageId { get; set; }

        public UserDTO Receiver { get; set; }

        public MessageDTO Message { get; set; }
    }
}
