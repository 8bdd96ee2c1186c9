using Common.Functions;
using Meltalix.Business.Items;
using Meltalix.Business.Modules;
using Meltalix.DB.Model;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.Business.Logic
{
    public class UserWrapper
    {
        /// <summary>
        /// One entry per module the office's FK program shows, with the access the role's
        /// Authority gives it; a module the role has no entry for is not allowed.
        /// </summary>
        public List<UserModuleInfo> GetUserModules(List<Module> modules, Rules rule, ContextApp context)
        {
            var stored = new List<UserModuleInfo>();
            if (rule != null && !string.IsNullOrEmpty(rule.Authority))
            {
                stored = Serialization.DeserializeXmlString<List<UserModuleInfo>>(rule.Authority);
            }

            return modules.Where(m => Module.CanModuleVisible(m.ProgramyFk))
                .Select(m => new UserModuleInfo
                {
                    Name = m.Name,
                    BoolAccess = stored.Any(s => s.Name == m.Name && s.BoolAccess)
                }).ToList();
        }
    }
}
