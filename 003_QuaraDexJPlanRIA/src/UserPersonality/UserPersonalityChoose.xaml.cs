/*
 * Fetches the public personality list asynchronously and adds one UserPersonalityChooseItem per
 * DTO to the stack panel. It keeps track of a single chosen item, and ChoosePersonality holds its
 * DTO.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using System.Windows.Media.Animation;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.RIA.ServiceProxy.AuthenticationService;

namespace QuaraDex.JPlan.RIA.UserPersonality
{
    public partial class UserPersonalityChoose : UserControl
    {
        /// <summary>
        /// Keyed by DTO Id; a duplicate Id in the result makes Add throw.
        /// </summary>
        private Dictionary<Guid, UserPersonalityChooseItem> _items = new Dictionary<Guid, UserPersonalityChooseItem>();
        /// <summary>
        /// Guid.Empty means no item has been chosen yet.
        /// </summary>
        private Guid _choosedItemId = Guid.Empty;
        public UserPersonalityDTO ChoosePersonality { get; set; }
        public UserPersonalityChoose()
        {
            InitializeComponent();
            AuthenticationServiceClient rpc = new AuthenticationServiceClient();
            rpc.PublicUserPersonalityListCompleted += (sender, e) =>
            {
                foreach (UserPersonalityDTO dto in e.Result)
                {
                    UserPersonalityChooseItem item = new UserPersonalityChooseItem(dto);
                    item.OnChoosed += item_OnChoosed;
                    _items.Add(dto.Id, item);
                    this.PersonalityChooseStackPanel.Children.Add(item);
                }
            };
            rpc.PublicUserPersonalityListAsync();

        }
        void item_OnChoosed(object sender, PersonalityItemChooseEventArg e)
        {
            _items[e.DTO.Id].ChangeToChoosed();
            // The earlier highlight is reset only for a different item. Choosing A and then B
            // marks B, resets A and stores B's Id; choosing B again leaves B marked.
            if (_choosedItemId != Guid.Empty && _choosedItemId != e.DTO.Id)
                _items[_choosedItemId].ChangeToDefault();
            _choosedItemId = e.DTO.Id;
            this.ChoosePersonality = e.DTO;
        }
    }
}
