/*
 * Serializable task record. The creator appears both as a Guid and as a full UserDTO, the actors
 * are a list of UserDTOs, and the task links to its origin series and to a list of operation
 * history entries. UserDTO preserves references, so the same instance used as creator and as an
 * actor is written once on the wire and comes back as one object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.DTO.Task
{
    /// <summary>
    /// 任务
    /// </summary>
    [DataContract(IsReference = true)]
    public class TaskDTO
    {
        [DataMember]
        public Guid Id { get; set; }

        [DataMember]
        public string TaskCode { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public Guid CreateUserId { get; set; }

        [DataMember]
        public UserDTO CreateUser { get; set; }

        [DataMember]
        public List<UserDTO> Actors { get; set; }

        [DataMember]
        public DateTime StartTime { get; set; }

        [DataMember]
        public DateTime DutTime { get; set; }

        [DataMember]
        public string RequireContent { get; set; }

        [DataMember]
        public string ResultContent { get; set; }

        /// <summary>
        /// Despite its name, StateInt is typed TaskState, not int; its default 0 is UnStart, which
        /// is also named 未开始.
        /// </summary>
        [DataMember]
        public TaskState StateInt { get; set; }

        [DataMember]
        public int PercentComplate { get; set; }

        /// <summary>
        /// A string id, while TaskOrigin carries the series object itself.
        /// </summary>
        [DataMember]
        public string TaskOriginId { get; set; }

        [DataMember]
        public TaskSeriesOriginDTO TaskOrigin { get; set; }

        [DataMember]
        public AuditFieldsDTO AuditFields { get; set; }

        [DataMember]
        public List<TaskOperationHistoryDTO> TaskOperationHistories { get; set; }
    }

    /// <summary>
    /// 任务状态；未开始 is another name of UnStart
    /// </summary>
    public enum TaskState
    {
        UnStart,
        Medium,
        Finished,
        TimeOut,
        未开始 = UnStart
    }

    /// <summary>
    /// The values of TaskSeriesOriginDTO.ClientTypeInt: which client opens a task's form.
    /// </summary>
    public static class ClientType
    {
        public const int Silverlight = 0;
        public const int WinForm = 1;
    }
}
