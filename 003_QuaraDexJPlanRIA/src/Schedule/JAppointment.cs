/*
 * Extends the Telerik scheduler appointment with an owner Guid and an Id Guid, and keeps them
 * through copying. Copy builds a new JAppointment; CopyFrom takes the base fields and OwnerId from
 * the source and gives the copy a fresh Id.
 */
using System;
using Telerik.Windows.Controls.Scheduler;

namespace QuaraDex.JPlan.RIA.Schedule
{
    public class JAppointment : Appointment
    {
        #region 业务属性

        private Guid _OwnerId = new Guid();
       
        public Guid OwnerId
        {
            get { return this._OwnerId; }
            set { this._OwnerId = value; }
        }

        private Guid _Id = new Guid();
        public Guid Id
        {
            get { return this._Id; }
            set { this._Id = value; }
        }

        #endregion


        public override IAppointment Copy()
        {

            IAppointment copy = new JAppointment();
            copy.CopyFrom(this);
            return copy;
        }

        public override void CopyFrom(IAppointment other)
        {
            base.CopyFrom(other);
            // This means a copy never shares its Id with the source.
            this.Id = Guid.NewGuid();
            this.OwnerId = (other as JAppointment).OwnerId;
        }
    }

   
}
