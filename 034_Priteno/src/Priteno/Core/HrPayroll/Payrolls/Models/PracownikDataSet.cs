/*
 * Row shape that Dapper fills from the owner query's ID and Akronim columns.
 */
namespace Priteno.Core.HrPayroll.Payrolls.Models;

public class PracownikDataSet
{
    public int ID { get; set; }
    public string Akronim { get; set; }
}
