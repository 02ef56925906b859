/*
 * Carries the UserPersonalityDTO the user chose as event data; the constructor stores it, and the
 * property can be read or replaced later.
 */
using System;
using QuaraDex.JPlan.DTO.Authentication;

namespace QuaraDex.JPlan.RIA.UserPersonality
{
    public class PersonalityChooseEventArgs : EventArgs
    {
        #region Constructors
        
        public PersonalityChooseEventArgs(UserPersonalityDTO dto)
        {
            this.UserPersonality = dto;
        }

        #endregion

        #region Properties

        private UserPersonalityDTO _userPersonalityDTO;

        public UserPersonalityDTO UserPersonality
        {
            get { return _userPersonalityDTO; }
            set { _userPersonalityDTO = value; }
        }

        #endregion
    }
}
