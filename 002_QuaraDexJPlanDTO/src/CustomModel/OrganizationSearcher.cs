/*
 * Holds filter values for looking up organizations by id, parent id, code, name or a list of
 * organization types.
 */
using System;
using System.Collections.Generic;

namespace QuaraDex.JPlan.DTO.CustomModel
{
    public class OrganizationSearcher
    {
        public Guid? IDEqual { get; set; }
        public Guid? ParentIDEqual { get; set; }
        public string CodeLike { get; set; }
        public string NameLike { get; set; }
        public List<OrganizationType> TypeListEqual { get; set; }
    }
}
