/*
 * Serializable calendar types. An appointment may carry a recurrence rule, and the rule's
 * exception list holds per-date entries that point back to appointments, so the object graph can
 * loop. For that reason all four classes are reference-preserving data contracts. Importance, the
 * days-of-week mask, the first day of week and the frequency travel as plain ints, while
 * TimeMarker is sent as its own enum.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.Schedule
{
    /// <summary>
    /// 日程；IsReference keeps the cycle through RecurrenceRule.Exceptions intact.
    /// </summary>
    [DataContract(IsReference = true)]
    public class AppointmentDTO
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public Guid UniqueId { get; set; }
        [DataMember]
        public Guid OwnerId { get; set; }
        [DataMember]
        public string Subject { get; set; }
        [DataMember]
        public string Body { get; set; }
        [DataMember]
        public DateTime StartTime { get; set; }
        [DataMember]
        public DateTime EndTime { get; set; }
        [DataMember]
        public bool IsAllDayEvent { get; set; }
        [DataMember]
        public int ImportanceInt { get; set; }
        [DataMember]
        public TimeMarker TimeMarker { get; set; }
        /// <summary>
        /// May be null; nothing here creates a rule.
        /// </summary>
        [DataMember]
        public RecurrenceRuleDTO RecurrenceRule { get; set; }
    }

    /// <summary>
    /// 重复规则
    /// </summary>
    [DataContract(IsReference = true)]
    public class RecurrenceRuleDTO
    {
        [DataMember]
        public int? DayOfMonth { get; set; }
        [DataMember]
        public int? DayOrdinal { get; set; }
        /// <summary>
        /// Not nullable, unlike DayOfMonth and DayOrdinal, so every rule carries a mask value,
        /// which is 0 when it is never set.
        /// </summary>
        [DataMember]
        public int DaysOfWeekMaskInt { get; set; }
        [DataMember]
        public int FirstDayOfWeekInt { get; set; }
        [DataMember]
        public int FrequencyInt { get; set; }
        [DataMember]
        public int Interval { get; set; }
        /// <summary>
        /// MaxOccurrences and RecursUntil are both nullable, so a rule can carry either end
        /// condition, both of them or neither.
        /// </summary>
        [DataMember]
        public int? MaxOccurrences { get; set; }
        [DataMember]
        public int? MonthOfYear { get; set; }
        [DataMember]
        public DateTime? RecursUntil { get; set; }
        [DataMember]
        public List<ExceptionOccurrenceDTO> Exceptions { get; set; }
    }

    /// <summary>
    /// 重复日程的例外：ExceptionDate 那一次被 Appointment 取代（为空时删除）
    /// </summary>
    [DataContract(IsReference = true)]
    public class ExceptionOccurrenceDTO
    {
        [DataMember]
        public Guid Id { get; set; }
        [DataMember]
        public DateTime ExceptionDate { get; set; }
        [DataMember]
        public AppointmentDTO Appointment { get; set; }
    }

    /// <summary>
    /// 日程分类
    /// </summary>
    [DataContract(IsReference = true)]
    public class AppointmentCategoryDTO
    {
    }

    /// <summary>
    /// 时间标记
    /// </summary>
    public enum TimeMarker
    {
        /// <summary>
        /// Free is value 0, the default, so an appointment whose TimeMarker is never set reads as
        /// Free.
        /// </summary>
        Free,
        Tentative,
        Busy,
        OutOfOffice
    }
}
