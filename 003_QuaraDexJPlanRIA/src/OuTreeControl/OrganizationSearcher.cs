using System;
using System.Windows.Controls;
using System.Windows;
using System.Collections.Generic;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.RIA.Cache;
using System.Linq;


namespace QuaraDex.JPlan.RIA.OuTreeControl
{
	public static class OrganizationSearcher
	{
		/// <summary>
		/// Filters the cached organisation units, not the server. Each criterion left null is
		/// skipped, so an empty searcher returns all units sorted by Code.
		/// </summary>
		public static List<OrganizationDTO> GetOrganizationBySearcher(QuaraDex.JPlan.DTO.CustomModel.OrganizationSearcher searcher)
		{
			IEnumerable<OrganizationDTO> query = QuaraDex.JPlan.RIA.Cache.AuthenticationCacheManager.Current.OuDictionary.Values;
			if (searcher.ParentIDEqual.HasValue)
			{
				query = query.Where(c => c.ParentId == searcher.ParentIDEqual);
			}
			if (searcher.CodeLike != null)
			{
				// Prefix match, case-sensitive under the current culture. An empty string matches
				// every unit.
				query = query.Where(c => c.Code.StartsWith(searcher.CodeLike));
			}
			if (searcher.NameLike != null)
			{
				query = query.Where(c => c.SortName.StartsWith(searcher.NameLike));
			}

			// Only the group and position types filter anything here. Leaving either out of the
			// list removes WorkGroupDTO or PositionDTO units, and all other unit types always pass.
			if (searcher.TypeListEqual != null)
			{
				if (!searcher.TypeListEqual.Contains(OrganizationType.组))
				{
					query = query.Where(c => !(c is WorkGroupDTO));
				}
				if (!searcher.TypeListEqual.Contains(OrganizationType.岗位))
				{
					query = query.Where(c => !(c is PositionDTO));
				}
			}

			return query.OrderBy(c => c.Code).ToList();
		}
	}
}
