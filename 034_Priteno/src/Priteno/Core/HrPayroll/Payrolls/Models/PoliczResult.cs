/*
 * Plain data holder with an integer Result, a WyplatyCount and an Info text.
 */
namespace Priteno.Core.HrPayroll.Payrolls.Models;

public class PoliczResult
{
    public int Result { get; set; }
    
    public int WyplatyCount { get; set; }
    
    public string Info { get; set; }
}
