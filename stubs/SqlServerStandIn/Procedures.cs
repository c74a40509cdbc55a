// Stored procedures of the host's databases that the library calls, as plain stand-ins.
using System;
using System.Collections.Generic;
using System.Linq;

namespace SqlServerStandIn
{
	public static class Procedures
	{
		public static void Run(string name, List<Param> ps, Session s)
		{
			Func<string, Param> p = n => ps.First(x => string.Equals(x.Name, n, StringComparison.OrdinalIgnoreCase));
			switch (name.ToLower())
			{
				// Great Plains: an employee's pension pay (pay type 11) between two check dates; its
				// federal withholding is not kept apart, so it comes back NULL.
				case "uprgetpension":
					object gross = s.Scalar("SELECT SUM(HIST.UPRTRXAM) FROM UPR30300 HIST INNER JOIN UPR00400 PT ON PT.EMPLOYID = HIST.EMPLOYID AND PT.PAYRCORD = HIST.PAYROLCD "
						+ "WHERE HIST.EMPLOYID = @p0 AND HIST.CHEKDATE BETWEEN @p1 AND @p2 AND HIST.PYRLRTYP = 1 AND PT.PAYTYPE = 11",
						p("@IN_EmployeeID").Value, p("@IN_sCheckDate").Value, p("@IN_eCheckDate").Value);
					p("@OUT_TotalPenGrossWages").Value = gross;
					p("@OUT_TotalPenFedWH").Value = DBNull.Value;
					p("@O_iErrorState").Value = 0;
					break;
				default:
					throw new Exception("Could not find stored procedure '" + name + "'.");
			}
		}
	}
}
