/*
 * A data-contract node of the navigation menu tree; nodes nest through Children, and IsReference
 * makes the serializer write each instance once, so a node reached twice comes back as one object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace QuaraDex.JPlan.DTO.App
{
    /// <summary>
    /// 导航菜单项：PermissionRule 决定谁能看到，TargetFormId 与 InitializeExpr 决定打开哪个窗体
    /// </summary>
    [DataContract(IsReference = true)]
    public class NavigationDTO
    {
        [DataMember]
        public string Id { get; set; }
        [DataMember]
        public string ParentId { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string IconPath { get; set; }
        [DataMember]
        public int OrderNumber { get; set; }
        [DataMember]
        public string PermissionRule { get; set; }
        [DataMember]
        public string TargetFormId { get; set; }
        [DataMember]
        public string InitializeExpr { get; set; }
        /// <summary>
        /// Nested menu items; may be null, since nothing here initializes the list.
        /// </summary>
        [DataMember]
        public List<NavigationDTO> Children { get; set; }
    }
}
