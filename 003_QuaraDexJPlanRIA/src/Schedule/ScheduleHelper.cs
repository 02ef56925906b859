/*
 * Copies appointments and recurrence rules between the service DTOs and the Telerik scheduler
 * types, in both directions. In each direction the appointment method and the rule method call one
 * another: an appointment's rule is converted with it, and each exception inside a rule goes back
 * through the appointment method, so nested exception appointments get the same mapping. Enum
 * fields cross as plain integers on the DTO side, while the time marker is translated case by
 * case.
 */
using System;
using System.Collections.Generic;
using Telerik.Windows.Controls.Scheduler;
using QuaraDex.JPlan.DTO.Schedule;

namespace QuaraDex.JPlan.RIA.Schedule
{
    /// <summary>
    /// All members are static; instances carry no state.
    /// </summary>
    public class ScheduleHelper
    {
        public static void ConvertAppointmentToControl(AppointmentDTO appointmentDTO, JAppointment jAppointment)
        {
            jAppointment.Id = appointmentDTO.Id;
            jAppointment.Start = appointmentDTO.StartTime;
            jAppointment.End = appointmentDTO.EndTime;
            jAppointment.Subject = appointmentDTO.Subject;
            jAppointment.Body = appointmentDTO.Body;
            jAppointment.IsAllDayEvent = appointmentDTO.IsAllDayEvent;
            jAppointment.OwnerId = appointmentDTO.OwnerId;

            // The integer is cast directly, so both sides must share the same numeric values; an
            // unmatched number gives an undefined enum value rather than an error.
            jAppointment.Importance = (Importance)appointmentDTO.ImportanceInt;
            // Stored on the control as the Guid's string form, which ConvertAppointmentToData
            // parses back.
            jAppointment.UniqueId = appointmentDTO.UniqueId.ToString();

            switch (appointmentDTO.TimeMarker)
            {
                case QuaraDex.JPlan.DTO.Schedule.TimeMarker.Busy:
                    jAppointment.TimeMarker = TimeMarkers.Busy;
                    break;
                case QuaraDex.JPlan.DTO.Schedule.TimeMarker.Tentative:
                    jAppointment.TimeMarker = TimeMarkers.Tentative;
                    break;
                case QuaraDex.JPlan.DTO.Schedule.TimeMarker.OutOfOffice:
                    jAppointment.TimeMarker = TimeMarkers.OutOfOffice;
                    break;
                case QuaraDex.JPlan.DTO.Schedule.TimeMarker.Free:
                    jAppointment.TimeMarker = TimeMarkers.Free;
                    break;
                // Any other marker value leaves the control's existing TimeMarker as it was.
                default:
                    break;
            }

            // Without a rule on the DTO the control keeps whatever rule it already had.
            if (appointmentDTO.RecurrenceRule != null)
            {
                jAppointment.RecurrenceRule = ConvertRecurrenceRuleToControl(appointmentDTO.RecurrenceRule);
            }
        }

        public static JAppointment ConvertAppointmentToNewControl(AppointmentDTO appointmentDTO)
        {
            JAppointment jAppointment = new JAppointment();
            ConvertAppointmentToControl(appointmentDTO, jAppointment);

            return jAppointment;
        }

        /// <summary>
        /// Builds a new rule from the pattern fields; the day mask, first day of week and frequency
        /// are cast from integers just like Importance.
        /// </summary>
        public static RecurrenceRule ConvertRecurrenceRuleToControl(RecurrenceRuleDTO ruleDTO)
        {
            RecurrenceRule jRecurrenceRule = new RecurrenceRule(new RecurrencePattern 
            {
                 DayOfMonth = ruleDTO.DayOfMonth,
                 DayOrdinal = ruleDTO.DayOrdinal,
                 DaysOfWeekMask = (RecurrenceDays)ruleDTO.DaysOfWeekMaskInt,
                 FirstDayOfWeek = (DayOfWeek)ruleDTO.FirstDayOfWeekInt,
                 Frequency = (RecurrenceFrequency)ruleDTO.FrequencyInt,
                 Interval = ruleDTO.Interval,
                 MaxOccurrences = ruleDTO.MaxOccurrences,
                 MonthOfYear = ruleDTO.MonthOfYear, RecursUntil = ruleDTO.RecursUntil 
            });
            if (ruleDTO.Exceptions != null) 
            {
                foreach (ExceptionOccurrenceDTO occurrenceDTO in ruleDTO.Exceptions) 
                {
                    // Each exception appointment becomes a fresh JAppointment filled by
                    // ConvertAppointmentToNewControl, which in turn converts that appointment's
                    // own rule if it has one.
                    jRecurrenceRule.AddException(occurrenceDTO.ExceptionDate,ConvertAppointmentToNewControl (occurrenceDTO.Appointment));
                }
            }

            return jRecurrenceRule;
        }

        /// <summary>
        /// Overwrites the DTO's fields from the control; fields not assigned here keep their
        /// previous values.
        /// </summary>
        public static void ConvertAppointmentToData(JAppointment jAppointment, AppointmentDTO appointmentDTO)
        {
            appointmentDTO.Id = jAppointment.Id;
            appointmentDTO.StartTime = jAppointment.Start;
            appointmentDTO.EndTime = jAppointment.End;
            appointmentDTO.Subject = jAppointment.Subject;
            appointmentDTO.Body = jAppointment.Body;
            appointmentDTO.IsAllDayEvent = jAppointment.IsAllDayEvent;
            appointmentDTO.OwnerId = jAppointment.OwnerId;

            appointmentDTO.ImportanceInt = (int)jAppointment.Importance;

            // Markers are matched by name against the SchedulerResourceCH strings; a name matching
            // none of them leaves the DTO's TimeMarker unchanged.
            string str = jAppointment.TimeMarker.TimeMarkerName;
            if (str == SchedulerResourceCH.Busy)
                appointmentDTO.TimeMarker = QuaraDex.JPlan.DTO.Schedule.TimeMarker.Busy;
            else if (str == SchedulerResourceCH.Tentative)
                appointmentDTO.TimeMarker = QuaraDex.JPlan.DTO.Schedule.TimeMarker.Tentative;
            else if (str == SchedulerResourceCH.Free)
                appointmentDTO.TimeMarker = QuaraDex.JPlan.DTO.Schedule.TimeMarker.Free;
            else if (str == SchedulerResourceCH.OutOfOffice)
                appointmentDTO.TimeMarker = QuaraDex.JPlan.DTO.Schedule.TimeMarker.OutOfOffice;

            // The Guid(string) constructor throws if UniqueId is null or not in a Guid format.
            appointmentDTO.UniqueId = new Guid(jAppointment.UniqueId);

            if (jAppointment.RecurrenceRule != null)
            {
                // An existing rule DTO is reused, so its fields are overwritten and exceptions are
                // added to its list.
                if (appointmentDTO.RecurrenceRule == null)
                    appointmentDTO.RecurrenceRule = new RecurrenceRuleDTO();

                ConvertRecurrenceRuleToData(jAppointment.RecurrenceRule, appointmentDTO.RecurrenceRule);
            }
        }

        public static AppointmentDTO ConvertAppointmentToNewData(JAppointment jAppointment)
        {
            AppointmentDTO appointmentDTO = new AppointmentDTO();
            appointmentDTO.Id = Guid.NewGuid();
            ConvertAppointmentToData(jAppointment, appointmentDTO);
            return appointmentDTO;
        }

        /// <summary>
        /// Copies the pattern fields, turning the enum values back into integers, then appends one
        /// DTO per exception.
        /// </summary>
        public static void ConvertRecurrenceRuleToData(RecurrenceRule jRule, RecurrenceRuleDTO ruleDTO)
        {
            ruleDTO.DayOfMonth = jRule.Pattern.DayOfMonth;
            ruleDTO.DayOrdinal = jRule.Pattern.DayOrdinal;
            ruleDTO.DaysOfWeekMaskInt = (int)jRule.Pattern.DaysOfWeekMask;
            ruleDTO.FirstDayOfWeekInt = (int)jRule.Pattern.FirstDayOfWeek;
            ruleDTO.FrequencyInt = (int)jRule.Pattern.Frequency;
            ruleDTO.Interval = jRule.Pattern.Interval;
            ruleDTO.MaxOccurrences = jRule.Pattern.MaxOccurrences;
            ruleDTO.MonthOfYear = jRule.Pattern.MonthOfYear;
            ruleDTO.RecursUntil = jRule.Pattern.RecursUntil;

            if (jRule.Exceptions != null)
            {
                foreach (ExceptionOccurrence occurrence in jRule.Exceptions)
                {
                    // Exceptions whose appointment is not a JAppointment are skipped.
                    JAppointment jAppointment = occurrence.Appointment as JAppointment;
                    if (jAppointment != null)
                    {
                        // The list is created only when the first usable exception appears, so a
                        // new rule DTO without exceptions keeps Exceptions null.
                        if (ruleDTO.Exceptions == null)
                            ruleDTO.Exceptions = new List<ExceptionOccurrenceDTO>();

                        // Each exception gets a new Id and a newly created appointment DTO
                        // converted by ConvertAppointmentToNewData.
                        ruleDTO.Exceptions.Add(new ExceptionOccurrenceDTO 
                        {
                            Id = Guid.NewGuid(),
                            Appointment = ConvertAppointmentToNewData(jAppointment),
                            ExceptionDate = occurrence.ExceptionDate 
                        });
                    }
                }
            }
        }
    }
}
