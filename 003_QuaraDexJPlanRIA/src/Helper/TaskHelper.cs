/*
 * Holds one process-wide dictionary of TaskDTO objects keyed by Guid. The static setter replaces
 * the whole dictionary, so references taken earlier keep pointing at the old one.
 */
using System;
using System.Collections.Generic;

using QuaraDex.JPlan.DTO;
using QuaraDex.JPlan.RIA.Desktop;
using QuaraDex.JPlan.DTO.Task;


namespace QuaraDex.JPlan.RIA.Helper
{
    public abstract class TaskHelper
    {
        private static Dictionary<Guid, TaskDTO> tasks = new Dictionary<Guid, TaskDTO>();
        public static Dictionary<Guid, TaskDTO> TaskList
        {
            get
            {
                return tasks;
            }
            set
            {
                tasks = value;
            }
        }
    }
}
