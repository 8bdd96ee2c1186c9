/*
 * Declares one asynchronous operation that refreshes attributes for a year and month and returns
 * no result value.
 */
using System.Threading.Tasks;
using Priteno.Core.Declarations.Calculate.Models;
using Priteno.Core.Declarations.Calculate.Services.Common;
using Priteno.Core.Declarations.Pit.Dto;
using Priteno.Results;

namespace Priteno.Core.Services
{
	public interface IAccountingOfficeService
	{
        Task RefreshAttributes(int year, int month);
	}
}
