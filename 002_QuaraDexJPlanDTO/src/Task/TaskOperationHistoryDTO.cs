/*
 * Records one operation on a task: a summary, the time, an object state, and the operator as both
 * OperatorId and a UserDTO. The ids and the objects are set independently, so a sender that fills
 * only one leaves the other at its default.
 */
using System;
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.DTO.Task
{
    [DataContract(IsReference = true)]
    public class TaskOperationHistoryDTO
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string Summary { get; set; }

        /// <summary>
        /// 操作过程的详细生成XMLString，用于异常时的系统处理质询
        /// </summary>
        [DataMember]
        public string DetailsXML { get; set; }

        [DataMember]
        public DateTime Time { get; set; }

        [DataMember]
        public Guid OperatorId { get; set; }

        [DataMember]
        public Guid TaskId { get; set; }

        [DataMember]
        public ObjectState ObjectState { get; set; }

        [DataMember]
        public UserDTO Operator { get; set; }
    }
}
