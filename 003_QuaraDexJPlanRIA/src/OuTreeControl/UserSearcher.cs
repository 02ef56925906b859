/*
 * Searches the cached user dictionary: each non-null criterion of the given searcher narrows the
 * set, so criteria combine as AND, and the matches come back sorted by SoleName. A searcher whose
 * criteria are all null returns every cached user.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using QuaraDex.JPlan.DTO.Authentication;
using QuaraDex.JPlan.DTO.CustomModel;
using QuaraDex.JPlan.RIA.Cache;

namespace QuaraDex.JPlan.RIA.OuTreeControl
{
    /// <summary>
    /// 用户搜索器
    /// </summary>
    public static class UserSearcher
    {
        /// <summary>
        /// 使用搜索器获取用户
        /// </summary>
        /// <param name="searcher">指定要使用的搜索器</param>
        /// <returns></returns>
        public static List<UserDTO> GetUserBySearcher(QuaraDex.JPlan.DTO.CustomModel.UserSearcher searcher)
        {
            IEnumerable<UserDTO> userDictionary = AuthenticationCacheManager.Current.UserDictionary.Values;

            if (searcher.UserIDEqual != null)
                userDictionary = userDictionary.Where(c => c.SoleName == searcher.UserIDEqual);

            if (searcher.DisplayNameEqual != null)
                userDictionary = userDictionary.Where(c => c.DisplayName == searcher.DisplayNameEqual);

            // Prefix match only, e.g. "ab" matches "abc" but not "cab".
            if (searcher.DisplayNameLike != null)
                userDictionary = userDictionary.Where(c => c.DisplayName.StartsWith(searcher.DisplayNameLike));

            if (searcher.OrganizationId != null)
                userDictionary = userDictionary.Where(c => c.Organizations.Where(o => o.Id == searcher.OrganizationId).Count() > 0);

            return userDictionary.OrderBy(c=>c.SoleName).ToList();
        }
    }
}
