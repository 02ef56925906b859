namespace QuaraDex.JPlan.RIA.Schedule {
    /// <summary>
    ///   Provides strongly typed access for the resource class.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal class SchedulerResourceCH {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
        internal SchedulerResourceCH() {
        }
        
        /// <summary>
        ///   Returns the cached ResourceManager instance used by this class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("QuaraDex.JPlan.RIA.Schedule.SchedulerResourceCH", typeof(SchedulerResourceCH).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        /// <summary>
        ///   Overrides the current thread's CurrentUICulture property for all
        ///   resource lookups using this strongly typed resource class.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string AllDayEvent {
            get {
                return ResourceManager.GetString("AllDayEvent", resourceCulture);
            }
        }
        
        internal static string Appointment {
            get {
                return ResourceManager.GetString("Appointment", resourceCulture);
            }
        }
        
        internal static string AppointmentRecurrence {
            get {
                return ResourceManager.GetString("AppointmentRecurrence", resourceCulture);
            }
        }
        
        internal static string AppointmentTime {
            get {
                return ResourceManager.GetString("AppointmentTime", resourceCulture);
            }
        }
        
        internal static string Body {
            get {
                return ResourceManager.GetString("Body", resourceCulture);
            }
        }
        
        internal static string Busy {
            get {
                return ResourceManager.GetString("Busy", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string Categorize {
            get {
                return ResourceManager.GetString("Categorize", resourceCulture);
            }
        }
        
        internal static string CreateAppointment {
            get {
                return ResourceManager.GetString("CreateAppointment", resourceCulture);
            }
        }
        
        internal static string Daily {
            get {
                return ResourceManager.GetString("Daily", resourceCulture);
            }
        }
        
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        internal static string Days {
            get {
                return ResourceManager.GetString("Days", resourceCulture);
            }
        }
        
        internal static string DeleteAppointment {
            get {
                return ResourceManager.GetString("DeleteAppointment", resourceCulture);
            }
        }
        
        internal static string DeleteItem {
            get {
                return ResourceManager.GetString("DeleteItem", resourceCulture);
            }
        }
        
        internal static string DeleteItemQuestion {
            get {
                return ResourceManager.GetString("DeleteItemQuestion", resourceCulture);
            }
        }
        
        internal static string DeleteOccurrence {
            get {
                return ResourceManager.GetString("DeleteOccurrence", resourceCulture);
            }
        }
        
        internal static string DeleteRecurringItem {
            get {
                return ResourceManager.GetString("DeleteRecurringItem", resourceCulture);
            }
        }
        
        internal static string DeleteRecurringItemQuestion {
            get {
                return ResourceManager.GetString("DeleteRecurringItemQuestion", resourceCulture);
            }
        }
        
        internal static string DeleteSeries {
            get {
                return ResourceManager.GetString("DeleteSeries", resourceCulture);
            }
        }
        
        internal static string DurationColon {
            get {
                return ResourceManager.GetString("DurationColon", resourceCulture);
            }
        }
        
        internal static string DurationDay {
            get {
                return ResourceManager.GetString("DurationDay", resourceCulture);
            }
        }
        
        internal static string DurationDays {
            get {
                return ResourceManager.GetString("DurationDays", resourceCulture);
            }
        }
        
        internal static string DurationHour {
            get {
                return ResourceManager.GetString("DurationHour", resourceCulture);
            }
        }
        
        internal static string DurationHours {
            get {
                return ResourceManager.GetString("DurationHours", resourceCulture);
            }
        }
        
        internal static string DurationMinute {
            get {
                return ResourceManager.GetString("DurationMinute", resourceCulture);
            }
        }
        
        internal static string DurationMinutes {
            get {
                return ResourceManager.GetString("DurationMinutes", resourceCulture);
            }
        }
        
        internal static string DurationWeek {
            get {
                return ResourceManager.GetString("DurationWeek", resourceCulture);
            }
        }
        
        internal static string DurationWeeks {
            get {
                return ResourceManager.GetString("DurationWeeks", resourceCulture);
            }
        }
        
        internal static string EditAppointment {
            get {
                return ResourceManager.GetString("EditAppointment", resourceCulture);
            }
        }
        
        internal static string EditParentAppointment {
            get {
                return ResourceManager.GetString("EditParentAppointment", resourceCulture);
            }
        }
        
        internal static string EditRecurrence {
            get {
                return ResourceManager.GetString("EditRecurrence", resourceCulture);
            }
        }
        
        internal static string EditRecurrenceCommandText {
            get {
                return ResourceManager.GetString("EditRecurrenceCommandText", resourceCulture);
            }
        }
        
        internal static string EditRecurrenceRule {
            get {
                return ResourceManager.GetString("EditRecurrenceRule", resourceCulture);
            }
        }
        
        internal static string EndAfter {
            get {
                return ResourceManager.GetString("EndAfter", resourceCulture);
            }
        }
        
        internal static string EndBy {
            get {
                return ResourceManager.GetString("EndBy", resourceCulture);
            }
        }
        
        internal static string EndColon {
            get {
                return ResourceManager.GetString("EndColon", resourceCulture);
            }
        }
        
        internal static string EndDateBeforeStart {
            get {
                return ResourceManager.GetString("EndDateBeforeStart", resourceCulture);
            }
        }
        
        internal static string EndTime {
            get {
                return ResourceManager.GetString("EndTime", resourceCulture);
            }
        }
        
        internal static string Event {
            get {
                return ResourceManager.GetString("Event", resourceCulture);
            }
        }
        
        internal static string Every {
            get {
                return ResourceManager.GetString("Every", resourceCulture);
            }
        }
        
        internal static string EveryDay {
            get {
                return ResourceManager.GetString("EveryDay", resourceCulture);
            }
        }
        
        internal static string EveryWeekday {
            get {
                return ResourceManager.GetString("EveryWeekday", resourceCulture);
            }
        }
        
        internal static string First {
            get {
                return ResourceManager.GetString("First", resourceCulture);
            }
        }
        
        internal static string Fourth {
            get {
                return ResourceManager.GetString("Fourth", resourceCulture);
            }
        }
        
        internal static string Free {
            get {
                return ResourceManager.GetString("Free", resourceCulture);
            }
        }
        
        internal static string HighImportance {
            get {
                return ResourceManager.GetString("HighImportance", resourceCulture);
            }
        }
        
        internal static string InvalidRecurrenceRuleMessage {
            get {
                return ResourceManager.GetString("InvalidRecurrenceRuleMessage", resourceCulture);
            }
        }
        
        internal static string InvalidRecurrenceRuleTitle {
            get {
                return ResourceManager.GetString("InvalidRecurrenceRuleTitle", resourceCulture);
            }
        }
        
        internal static string Last {
            get {
                return ResourceManager.GetString("Last", resourceCulture);
            }
        }
        
        internal static string LowImportance {
            get {
                return ResourceManager.GetString("LowImportance", resourceCulture);
            }
        }
        
        internal static string Month {
            get {
                return ResourceManager.GetString("Month", resourceCulture);
            }
        }
        
        internal static string Monthly {
            get {
                return ResourceManager.GetString("Monthly", resourceCulture);
            }
        }
        
        internal static string Months {
            get {
                return ResourceManager.GetString("Months", resourceCulture);
            }
        }
        
        internal static string NoEndDate {
            get {
                return ResourceManager.GetString("NoEndDate", resourceCulture);
            }
        }
        
        internal static string Occurrences {
            get {
                return ResourceManager.GetString("Occurrences", resourceCulture);
            }
        }
        
        internal static string Of {
            get {
                return ResourceManager.GetString("Of", resourceCulture);
            }
        }
        
        internal static string OfEvery {
            get {
                return ResourceManager.GetString("OfEvery", resourceCulture);
            }
        }
        
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string OpenOccurrence {
            get {
                return ResourceManager.GetString("OpenOccurrence", resourceCulture);
            }
        }
        
        internal static string OpenRecurringItem {
            get {
                return ResourceManager.GetString("OpenRecurringItem", resourceCulture);
            }
        }
        
        internal static string OpenRecurringItemQuestion {
            get {
                return ResourceManager.GetString("OpenRecurringItemQuestion", resourceCulture);
            }
        }
        
        internal static string OpenSeries {
            get {
                return ResourceManager.GetString("OpenSeries", resourceCulture);
            }
        }
        
        internal static string OutOfOffice {
            get {
                return ResourceManager.GetString("OutOfOffice", resourceCulture);
            }
        }
        
        internal static string RangeOfRecurrence {
            get {
                return ResourceManager.GetString("RangeOfRecurrence", resourceCulture);
            }
        }
        
        internal static string RecurEvery {
            get {
                return ResourceManager.GetString("RecurEvery", resourceCulture);
            }
        }
        
        internal static string RecurrencePattern {
            get {
                return ResourceManager.GetString("RecurrencePattern", resourceCulture);
            }
        }
        
        internal static string RemoveRecurrence {
            get {
                return ResourceManager.GetString("RemoveRecurrence", resourceCulture);
            }
        }
        
        internal static string SaveAndClose {
            get {
                return ResourceManager.GetString("SaveAndClose", resourceCulture);
            }
        }
        
        internal static string SaveAndCloseCommandText {
            get {
                return ResourceManager.GetString("SaveAndCloseCommandText", resourceCulture);
            }
        }
        
        internal static string SaveAppointment {
            get {
                return ResourceManager.GetString("SaveAppointment", resourceCulture);
            }
        }
        
        internal static string SaveRecurrence {
            get {
                return ResourceManager.GetString("SaveRecurrence", resourceCulture);
            }
        }
        
        internal static string Second {
            get {
                return ResourceManager.GetString("Second", resourceCulture);
            }
        }
        
        internal static string SetDayViewMode {
            get {
                return ResourceManager.GetString("SetDayViewMode", resourceCulture);
            }
        }
        
        internal static string SetMonthViewMode {
            get {
                return ResourceManager.GetString("SetMonthViewMode", resourceCulture);
            }
        }
        
        internal static string SetTimelineViewMode {
            get {
                return ResourceManager.GetString("SetTimelineViewMode", resourceCulture);
            }
        }
        
        internal static string SetWeekViewMode {
            get {
                return ResourceManager.GetString("SetWeekViewMode", resourceCulture);
            }
        }
        
        internal static string ShowAs {
            get {
                return ResourceManager.GetString("ShowAs", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string StartColon {
            get {
                return ResourceManager.GetString("StartColon", resourceCulture);
            }
        }
        
        internal static string StartTime {
            get {
                return ResourceManager.GetString("StartTime", resourceCulture);
            }
        }
        
        internal static string Subject {
            get {
                return ResourceManager.GetString("Subject", resourceCulture);
            }
        }
        
        internal static string Tentative {
            get {
                return ResourceManager.GetString("Tentative", resourceCulture);
            }
        }
        
        internal static string The {
            get {
                return ResourceManager.GetString("The", resourceCulture);
            }
        }
        
        internal static string Third {
            get {
                return ResourceManager.GetString("Third", resourceCulture);
            }
        }
        
        internal static string Timeline {
            get {
                return ResourceManager.GetString("Timeline", resourceCulture);
            }
        }
        
        internal static string Untitled {
            get {
                return ResourceManager.GetString("Untitled", resourceCulture);
            }
        }
        
        internal static string Week {
            get {
                return ResourceManager.GetString("Week", resourceCulture);
            }
        }
        
        internal static string WeekDays {
            get {
                return ResourceManager.GetString("WeekDays", resourceCulture);
            }
        }
        
        internal static string WeekendDays {
            get {
                return ResourceManager.GetString("WeekendDays", resourceCulture);
            }
        }
        
        internal static string Weekly {
            get {
                return ResourceManager.GetString("Weekly", resourceCulture);
            }
        }
        
        internal static string WeeksOn {
            get {
                return ResourceManager.GetString("WeeksOn", resourceCulture);
            }
        }
        
        internal static string Yearly {
            get {
                return ResourceManager.GetString("Yearly", resourceCulture);
            }
        }
    }
}
