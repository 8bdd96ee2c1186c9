/*
 * Pairs a declaration's id with whether it is already locked.
 */
namespace Priteno.Core.Declarations.Lock.Models
{
	public class DeclarationLockInfo
	{
		public int Id { get; set; }
		public bool Locked { get; set; }
	}
}
