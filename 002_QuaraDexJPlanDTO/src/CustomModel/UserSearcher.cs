using System;

namespace QuaraDex.JPlan.DTO.CustomModel
{
    /// <summary>
    /// Plain filter object like OrganizationSearcher; a null property means that criterion is
    /// not applied.
    /// </summary>
    public class UserSearcher
    {
        public string UserIDEqual { get; set; }
        public string DisplayNameEqual { get; set; }
        public string DisplayNameLike { get; set; }
        public Guid? OrganizationId { get; set; }
    }
}
