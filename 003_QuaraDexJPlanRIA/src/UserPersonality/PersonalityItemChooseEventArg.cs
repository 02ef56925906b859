/*
 * Event arguments that carry the UserPersonalityDTO of a chosen personality item, so a handler can
 * tell which item was picked.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserPersonality
{
    public class PersonalityItemChooseEventArg : EventArgs
    {
        public PersonalityItemChooseEventArg(UserPersonalityDTO dto)
        {
            this.DTO = dto;
        }
        private UserPersonalityDTO _dto;
        public UserPersonalityDTO DTO
        {
            get { return _dto; }
            set { _dto = value; }
        }
    }

}
