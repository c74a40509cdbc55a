/*
 * Connects to a payroll database and computes one quarter's 941 tax totals, using enum codes, a
 * three-part version value with its comparer, and static methods that find a working login
 * password, read the company name and read the installed version. Calculate941 does all its
 * querying in its constructor: it builds a quoted department or location filter and sizes a
 * progress bar. It then sums per-employee quarter columns, subtracts pension amounts per employee,
 * adjusts wages for benefits and deductions, and fills three 32-slot arrays of daily liability.
 * GetDecryptedPassword asks FileUtils whether GPConnNet is loaded and passes that to
 * InternalGetDecryptedPassword, which cycles through plain, GPCrypto and GPConnNet login methods,
 * starting from the one recorded in lastpass.dat and rewriting that file on success. GPCompanyName
 * keeps names in a static dictionary keyed by database name, shared by every call in the process.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Reflection;
using System.Security.Cryptography;
using System.IO;

namespace Syvetix.DorteLio {
	public class GreatPlains {
		/// <summary>
		/// Company names keyed by connection database name; created on first use by GPCompanyName
		/// and only ever added to, so a name read once is returned for the rest of the process.
		/// </summary>
		private static Dictionary<string, string> GPIDNames;

		#region Enums
		/// <summary>
		/// Each enum starts with None at 0, so the other members take 1 upward in declared order;
		/// any code that casts stored integers to these enums depends on that order, and inserting
		/// a member shifts every later value.
		/// </summary>
		public enum PayrollBatchOrigin {
			None,
			ComputerChecks,
			ManualChecks
		}

		/// <summary>
		/// Unlike Frequency, SingleUse sits at 1 here, so Weekly is 2 in this enum but 1 in
		/// Frequency; an integer from one enum does not mean the same member in the other.
		/// </summary>
		public enum PayrollBatchFrequency {
			None,
			SingleUse,
			Weekly,
			Biweekly,
			SemiMonthly,
			Monthly,
			Quarterly,
			SemiAnnually,
			Annually,
			Miscellaneous
		}

		public enum TimeType {
			None,
			Hourly,
			Salary,
			Overtime,
			Benefit,
			Absent,
			Other
		}

		/// <summary>
		/// Members run None 0, PayCode 1, VariableDeduction 2, VariableBenefit 3, the same numbers
		/// Calculate941 uses for PYRLRTYP in its pay code, deduction and benefit queries.
		/// </summary>
		public enum PayrollComputerTransactionType {
			None,
			PayCode,
			VariableDeduction,
			VariableBenefit
		}

		public enum LocalTaxType {
			None,
			City,
			County,
			School,
			Other
		}

		public enum Relationships {
			None,
			Spouse,
			Child,
			Parent,
			Sibling,
			Guardian,
			Other,
			Self
		}

		public enum Gender {
			None,
			Male,
			Female,
			NotApplicable
		}

		public enum MaritalStatus {
			None,
			Married,
			Single,
			NotApplicable
		}

		public enum Frequency {
			None,
			Weekly,
			Biweekly,
			SemiMonthly,
			Monthly,
			Quarterly,
			SemiAnnually,
			Annually,
			DailyMisc
		}

		public enum PayType {
			None,
			Hourly,
			Salary,
			Piecework,
			Commission,
			BusinessExpense,
			Overtime,
			DoubleTime,
			Vacation,
			Sick,
			Holiday,
			Pension,
			Other,
			/// <summary>
			/// Has the value 13 (None 0, Hourly 1, and so on), which is the PAYTYPE the
			/// Calculate941 pay code query filters on to fill advancedEICPayments, so this member's
			/// position has to stay in step with that query.
			/// </summary>
			EarnedIncomeCredit,
			ChargedTips,
			ReportedTips,
			MinimumWageBalance
		}

		public enum DeductionMethod {
			None,
			PercentOfGrossWages,
			PercentOfNetWages,
			FixedAmount,
			AmountPerUnit,
			PercentOfEarningsWages
		}

		public enum TipType {
			None,
			Directly,
			Indirectly
		}
		#endregion

		#region Classes
		/// <summary>
		/// Holds a major.minor.build triple, read either from named reader columns or given
		/// directly; ToString joins the parts with dots, so 10, 0, 1061 gives "10.0.1061".
		/// </summary>
		public class Version {
			private int major, minor, build;

			/// <summary>
			/// Reads the versionMajor, versionMinor and versionBuild columns of the current row;
			/// GetVersion aliases its columns to these names so either of its query shapes works
			/// here.
			/// </summary>
			public Version(GSSqlDataReader dr) {
				major = dr.GetInt("versionMajor");
				minor = dr.GetInt("versionMinor");
				build = dr.GetInt("versionBuild");
			}
			public Version(int major, int minor, int build) {
				this.major = major;
				this.minor = minor;
				this.build = build;
			}
			public int Major { get { return major; } }
			public int Minor { get { return minor; } }
			public int Build { get { return build; } }
			public override string ToString() {
				return major + "." + minor + "." + build;
			}
		}
		public class VersionComparer : IComparer<GreatPlains.Version> {
			#region IComparer<Version> Members
			/// <summary>
			/// Orders by major, then minor, then build, comparing a later part only when the
			/// earlier ones are equal; 9.5.0 sorts before 10.0.0 because 9 &lt; 10, and 10.0.5
			/// before 10.1.0 because minor 0 &lt; 1.
			/// </summary>
			public int Compare(GreatPlains.Version x, GreatPlains.Version y) {
				if (x.Major == y.Major) {
					if (x.Minor == y.Minor) {
						return x.Build.CompareTo(y.Build);
					} else {
						return x.Minor.CompareTo(y.Minor);
					}
				} else {
					return x.Major.CompareTo(y.Major);
				}
			}
			#endregion
		}
		/// <summary>
		/// Computes one quarter's payroll totals and daily tax liabilities entirely inside the
		/// constructor, so the properties only read stored results and a new instance is needed for
		/// each quarter, year or filter.
		/// </summary>
		public class Calculate941 {
			#region fields
			/// <summary>
			/// Advanced as each query finishes; when the caller passes none, Fill941Info creates a
			/// bar of its own so the Increment calls need no null checks.
			/// </summary>
			private System.Windows.Forms.ProgressBar prog;
			/// <summary>
			/// When true the bar's value and maximum are zeroed before sizing; when false this
			/// calculation's share is added to the existing maximum, letting several calculations
			/// share one bar.
			/// </summary>
			private bool resetProg;
			private int quarter, year;
			private bool scheduleB;
			/// <summary>
			/// Single department or location code from the caller; Fill941Info overwrites it with
			/// the quoted, comma-separated list used in the IN filters, and a non-empty departments
			/// array replaces it.
			/// </summary>
			private string department;
			private string[] departments;
			/// <summary>
			/// Switches every filter from EMP.DEPRTMNT to EMP.LOCATNID, so the same codes are
			/// matched as locations instead.
			/// </summary>
			private bool useLocationNotDepartment;

			private int total941Employees;
			private decimal total941Wages, total941IncomeTaxWithheld,
				taxableSocialSecurityWages, taxableSocialSecurityTips, taxableMedicareWagesTips,
				uncollectedSocialSecurity, uncollectedMedicare, advancedEICPayments;
			/// <summary>
			/// One slot per day of the month, indexed by day minus one, so day 31 lands in slot 30;
			/// each slot holds that check date's summed liability and stays 0 on days with no
			/// checks.
			/// </summary>
			private decimal[] liabilityMonth1 = new decimal[32],
				liabilityMonth2 = new decimal[32], liabilityMonth3 = new decimal[32];

			private string connString;
			private DateTime begDate, endDate;
			/// <summary>
			/// The quarter's month numbers as strings, used both as column-name suffixes such as
			/// FDWTHLDG_4 and to match check-date months; quarter 2 gives "4", "5" and "6".
			/// </summary>
			private string m1, m2, m3;
			#endregion

			#region Constructors
			/// <summary>
			/// Every public overload funnels into the private constructor; overloads without a
			/// resetProg argument pass true, and those without useLocationNotDepartment pass false.
			/// </summary>
			public Calculate941(string connString, int quarter, int year, bool scheduleB) : this(connString, quarter, year, scheduleB, null, "") { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog) : this(connString, quarter, year, scheduleB, prog, true, "") { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg) : this(connString, quarter, year, scheduleB, prog, resetProg, "") { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, string department) : this(connString, quarter, year, scheduleB, prog, true, department, false) { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg, string department) : this(connString, quarter, year, scheduleB, prog, resetProg, department, false) { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, string department, bool useLocationNotDepartment) : this(connString, quarter, year, scheduleB, prog, true, department, null, useLocationNotDepartment) { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg, string department, bool useLocationNotDepartment) : this(connString, quarter, year, scheduleB, prog, resetProg, department, null, useLocationNotDepartment) { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg, string[] departments) : this(connString, quarter, year, scheduleB, prog, resetProg, "", departments, false) { }
			public Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg, string[] departments, bool useLocationNotDepartment) : this(connString, quarter, year, scheduleB, prog, resetProg, "", departments, useLocationNotDepartment) { }
			private Calculate941(string connString, int quarter, int year, bool scheduleB, System.Windows.Forms.ProgressBar prog, bool resetProg, string department, string[] departments, bool useLocationNotDepartment) {
				this.prog = prog;
				this.resetProg = resetProg;
				this.quarter = quarter;
				this.year = year;
				this.scheduleB = scheduleB;
				this.department = department;
				this.departments = departments;
				this.useLocationNotDepartment = useLocationNotDepartment;
				this.connString = connString;
				// Quarter 3 gives month 7, so begDate is July 1 and endDate, three months on minus
				// a day, is September 30; a quarter outside 1 to 4 yields a month outside 1 to 12
				// and the DateTime constructor throws.
				begDate = new DateTime(year, (quarter - 1) * 3 + 1, 1);
				endDate = begDate.AddMonths(3).AddDays(-1);
				m1 = ((quarter - 1) * 3 + 1).ToString();
				m2 = ((quarter - 1) * 3 + 2).ToString();
				m3 = ((quarter - 1) * 3 + 3).ToString();
				// Runs every query now, so any database error escapes from the constructor and no
				// partial object is returned.
				Fill941Info();
			}
			#endregion

			/// <summary>
			/// Runs the quarter's queries on one connection in a fixed order: progress sizing,
			/// per-employee summary, per-employee pension, benefit, deduction and pay code
			/// adjustments, then daily liability history. total941Wages is built across several of
			/// these steps, so it is only final once all have run.
			/// </summary>
			private void Fill941Info() {
				using (SqlConnection con = new SqlConnection(connString)) {
					con.Open();
					// Each weight is both added to the bar's maximum and passed to Increment, so a
					// step's share of the bar grows with its weight.
					int loop = 1, loop2 = 1; //used for empsum and pension
					int sql1 = 10; //used for benefits
					int sql2 = 10; //used for deductions
					int sql3 = 10; //used for pay codes
					int sql4 = 5;
					if (prog == null) { prog = new System.Windows.Forms.ProgressBar(); }

					SqlCommand sqlCmd = new SqlCommand("", con);

					// Quotes a single code for use inside IN (...), doubling embedded single
					// quotes, so A'B becomes 'A''B'; an empty string stays empty and means no
					// filter.
					if (department != null) {
						if (department != "") { department = "'" + department.Replace("'", "''") + "'"; }
					}
					// Blank or null entries are skipped and the rest are quoted and joined, so {
					// "SALES", " ", "OPS" } gives 'SALES', 'OPS'; if every entry is blank the
					// result is empty and no filter is applied.
					if (departments != null) {
						if (departments.Length > 0) {
							department = "";
							foreach (string dpt in departments) {
								if (dpt != null) {
									if (dpt.Trim().Length > 0) {
										if (department.Length > 0) { department += ", "; }
										department += "'" + dpt.Replace("'", "''") + "'";
									}
								}
							}
						}
					}

					if (resetProg) { prog.Value = 0; prog.Maximum = 0; }
					// Counts employees with federal withholding or tips in any of the three
					// months, to size the bar's share for the summary and pension loops.
					sqlCmd.CommandText = "SELECT COUNT(EMPSUM.EMPLOYID) FROM UPR00900 EMPSUM "
						+ "INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = EMPSUM.EMPLOYID "
						+ "LEFT JOIN UPR00901 TIPSUM ON EMPSUM.EMPLOYID = TIPSUM.EMPLOYID "
						+ "WHERE ((FDWTHLDG_" + m1 + " + FDWTHLDG_" + m2 + " + FDWTHLDG_" + m3 + ") > 0 "
						+ "OR (Reported_Tips12_" + m1 + " + Reported_Tips12_" + m2 + " + Reported_Tips12_" + m3 + ") > 0 "
						+ "OR (Charged_Tips12_" + m1 + " + Charged_Tips12_" + m2 + " + Charged_Tips12_" + m3 + ") > 0)";
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}
					// The count is added once for the summary loop and once for the pension loop,
					// each scaled by its weight, since both loops step once per employee.
					prog.Maximum += (int)sqlCmd.ExecuteScalar() * loop;
					prog.Maximum += (int)sqlCmd.ExecuteScalar() * loop2;
					prog.Maximum += sql1;
					prog.Maximum += sql2;
					prog.Maximum += sql3;
					sqlCmd.CommandText = "SELECT COUNT(CHEKDATE) FROM UPR30100 HIST " +
						"INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = HIST.EMPLOYID WHERE HIST.CHEKDATE BETWEEN " +
						SqlUtils.SqlPrep(begDate) + " AND " + SqlUtils.SqlPrep(endDate);
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}

					sqlCmd.CommandText += " GROUP BY CHEKDATE";
					// Gives the history step its share of the bar, scaled by sql4.
					prog.Maximum += SqlUtils.ExecuteScalarInt(sqlCmd.CommandText, sqlCmd.Connection) * sql4;

					List<string> employidArray = new List<string>(); //Use this array to remove pension later

					#region emp sum
					// Sums each employee's three month columns for the chosen year. Tip columns
					// come through a LEFT JOIN, so an employee with no tip row yields NULL there,
					// and each CASE tests the first month's column and substitutes 0. Withholding
					// for social security and Medicare is doubled, WAGES adds reported and charged
					// tips to gross wages, and INCOME TAX adds federal tax on tips to federal
					// withholding.
					sqlCmd.CommandText = "SELECT EMPSUM.EMPLOYID AS [EMPID], "
						+ "FICASSWG_" + m1 + " + FICASSWG_" + m2 + " + FICASSWG_" + m3 + " AS [SOCIAL SECURITY WAGES], "
						+ "CASE WHEN FICASS_Tips_" + m1 + " IS NULL THEN 0 ELSE FICASS_Tips_" + m1 + " + FICASS_Tips_" + m2 + " + FICASS_Tips_" + m3 + " END AS [SOCIAL SECURITY TIPS], "
						+ "FICAMWGS_" + m1 + " + FICAMWGS_" + m2 + " + FICAMWGS_" + m3
						+ " + CASE WHEN FICAMed_TIPS_" + m1 + " IS NULL THEN 0 ELSE FICAMed_TIPS_" + m1 + " + FICAMed_TIPS_" + m2 + " + FICAMed_TIPS_" + m3 + " END AS [MEDICARE WAGES AND TIPS], "
						+ "(FICASSWH_" + m1 + " + FICASSWH_" + m2 + " + FICASSWH_" + m3 + ") * 2 + CASE WHEN FICASS_Tax_On_Tips_" + m1 + " IS NULL THEN 0 ELSE (FICASS_Tax_On_Tips_" + m1 + " + FICASS_Tax_On_Tips_" + m2 + " + FICASS_Tax_On_Tips_" + m3 + ") END AS [FICA SS WH], "
						+ "(FICAMWDG_" + m1 + " + FICAMWDG_" + m2 + " + FICAMWDG_" + m3 + ") * 2 + CASE WHEN FICAMed_Tax_On_Tips_" + m1 + " IS NULL THEN 0 ELSE (FICAMed_Tax_On_Tips_" + m1 + " + FICAMed_Tax_On_Tips_" + m2 + " + FICAMed_Tax_On_Tips_" + m3 + ") END AS [FICA MED WH], "
						+ "CASE WHEN (Uncollected_FICASS_Tax_" + m1 + ") IS NULL THEN 0 ELSE (Uncollected_FICASS_Tax_" + m1 + " + Uncollected_FICASS_Tax_" + m2 + " + Uncollected_FICASS_Tax_" + m3 + ") END AS [UNCOLLECTED SS], "
						+ "CASE WHEN (Uncollected_FICAMed_Tax_" + m1 + ") IS NULL THEN 0 ELSE (Uncollected_FICAMed_Tax_" + m1 + " + Uncollected_FICAMed_Tax_" + m2 + " + Uncollected_FICAMed_Tax_" + m3 + ") END AS [UNCOLLECTED MED], "
						+ "(GROSWAGS_" + m1 + " + GROSWAGS_" + m2 + " + GROSWAGS_" + m3 + ") + CASE WHEN (Reported_Tips12_" + m1 + ") IS NULL THEN 0 ELSE (Reported_Tips12_" + m1 + " + Reported_Tips12_" + m2 + " + Reported_Tips12_" + m3 + ") END + CASE WHEN (Charged_Tips12_" + m1 + ") IS NULL THEN 0 ELSE (Charged_Tips12_" + m1 + " + Charged_Tips12_" + m2 + " + Charged_Tips12_" + m3 + ") END AS [WAGES], "
						+ "(FDWTHLDG_" + m1 + " + FDWTHLDG_" + m2 + " + FDWTHLDG_" + m3 + ") + CASE WHEN (Federal_Tax_On_Tips_" + m1 + ") IS NULL THEN 0 ELSE (Federal_Tax_On_Tips_" + m1 + " + Federal_Tax_On_Tips_" + m2 + " + Federal_Tax_On_Tips_" + m3 + ") END AS [INCOME TAX] "
						+ "FROM UPR00900 EMPSUM INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = EMPSUM.EMPLOYID LEFT JOIN UPR00901 TIPSUM ON EMPSUM.EMPLOYID = TIPSUM.EMPLOYID AND TIPSUM.YEAR1 = " + year.ToString() + " "
						+ "WHERE ((FDWTHLDG_" + m1 + " + FDWTHLDG_" + m2 + " + FDWTHLDG_" + m3 + ") > 0 "
						+ "OR (Reported_Tips12_" + m1 + " + Reported_Tips12_" + m2 + " + Reported_Tips12_" + m3 + ") > 0 "
						+ "OR (Charged_Tips12_" + m1 + " + Charged_Tips12_" + m2 + " + Charged_Tips12_" + m3 + ") > 0) AND EMPSUM.YEAR1 = " + year.ToString();
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}

					// The reader is cast to GSSqlDataReader for its name-based getters; each row
					// counts one employee, adds its amounts to the running totals and keeps the ID
					// for the pension step.
					GSSqlDataReader r = (GSSqlDataReader)sqlCmd.ExecuteReader();
					while (r.Read()) {
						employidArray.Add(r.GetString("EMPID"));
						total941Employees++;
						taxableSocialSecurityWages += r.GetDecimal("SOCIAL SECURITY WAGES");
						taxableSocialSecurityTips += r.GetDecimal("SOCIAL SECURITY TIPS");
						taxableMedicareWagesTips += r.GetDecimal("MEDICARE WAGES AND TIPS");
						total941Wages += r.GetDecimal("WAGES");
						total941IncomeTaxWithheld += r.GetDecimal("INCOME TAX");

						uncollectedSocialSecurity += r.GetDecimal("UNCOLLECTED SS");
						uncollectedMedicare += r.GetDecimal("UNCOLLECTED MED");

						prog.Increment(loop);
					}
					r.Close();
					#endregion
					#region pension
					int errorState = 0;
					// Calls uprGetPension once per employee found above, over the quarter's check
					// dates, and subtracts the returned pension gross wages and federal
					// withholding from the wage and tax totals. A NULL output leaves the amount at
					// 0, so nothing is subtracted for that employee.
					foreach (string employid in employidArray) {
						sqlCmd.CommandText = "uprGetPension";
						sqlCmd.CommandType = CommandType.StoredProcedure;
						decimal penGrossWages = 0;
						decimal penFedWH = 0;
						errorState = 0;
						// The same command object is reused for every employee, so its parameters
						// are cleared first and each call sends only this employee's set.
						sqlCmd.Parameters.Clear();
						sqlCmd.Parameters.Add(new SqlParameter("@IN_EmployeeID", SqlDbType.VarChar, 15, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, employid));
						sqlCmd.Parameters.Add(new SqlParameter("@IN_sCheckDate", SqlDbType.DateTime, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, begDate));
						sqlCmd.Parameters.Add(new SqlParameter("@IN_eCheckDate", SqlDbType.DateTime, 0, ParameterDirection.Input, true, 0, 0, "", DataRowVersion.Default, endDate));
						// Output parameters are declared decimal(19,5); their results are read
						// back from the parameter collection after ExecuteNonQuery.
						sqlCmd.Parameters.Add(new SqlParameter("@OUT_TotalPenGrossWages", SqlDbType.Decimal, 19, ParameterDirection.Output, true, 19, 5, "", DataRowVersion.Default, penGrossWages));
						sqlCmd.Parameters.Add(new SqlParameter("@OUT_TotalPenFedWH", SqlDbType.Decimal, 19, ParameterDirection.Output, true, 19, 5, "", DataRowVersion.Default, penFedWH));
						sqlCmd.Parameters.Add(new SqlParameter("@O_iErrorState", SqlDbType.Int, 0, ParameterDirection.Output, true, 0, 0, "", DataRowVersion.Default, errorState));
						sqlCmd.ExecuteNonQuery();
						if (sqlCmd.Parameters["@OUT_TotalPenGrossWages"].Value != DBNull.Value) {
							penGrossWages = (decimal)sqlCmd.Parameters["@OUT_TotalPenGrossWages"].Value;
						}
						if (sqlCmd.Parameters["@OUT_TotalPenFedWH"].Value != DBNull.Value) {
							penFedWH = (decimal)sqlCmd.Parameters["@OUT_TotalPenFedWH"].Value;
						}

						total941Wages -= penGrossWages;
						total941IncomeTaxWithheld -= penFedWH;
						prog.Increment(loop2);
					}
					#endregion
					#region Benefits
					// Switches the command back to text with no parameters, because the
					// stored-procedure type and parameters from the pension loop would otherwise
					// carry over.
					sqlCmd.CommandType = CommandType.Text;
					sqlCmd.Parameters.Clear();
					// Adds benefit amounts (PYRLRTYP 3) paid in the quarter whose benefit setup
					// has SBJTFDTX = 1 or W2BXNMBR = 1; SUM over no rows returns NULL, so the
					// DBNull check leaves the total unchanged.
					sqlCmd.CommandText = "SELECT SUM(UPRTRXAM) FROM UPR30300 HIST "
						+ "INNER JOIN UPR00600 BEN ON HIST.EMPLOYID = BEN.EMPLOYID "
						+ "INNER JOIN UPR00100 EMP ON HIST.EMPLOYID = EMP.EMPLOYID "
						+ "WHERE HIST.PAYROLCD = BEN.BENEFIT "
						+ "AND HIST.YEAR1 = " + year.ToString() + " "
						+ "AND HIST.CHEKDATE BETWEEN " + SqlUtils.SqlPrep(begDate) + " AND " + SqlUtils.SqlPrep(endDate) + " "
						+ "AND HIST.PYRLRTYP = 3 AND (BEN.SBJTFDTX = 1 OR BEN.W2BXNMBR = 1)";
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}

					if (sqlCmd.ExecuteScalar() != DBNull.Value) {
						total941Wages += (decimal)sqlCmd.ExecuteScalar();
					}
					prog.Increment(sql1);
					#endregion

					#region Deductions
					sqlCmd.CommandType = CommandType.Text;
					sqlCmd.Parameters.Clear();
					// Subtracts deduction amounts (PYRLRTYP 2) paid in the quarter whose deduction
					// setup has SFRFEDTX = 1; a NULL from an empty SUM is skipped.
					sqlCmd.CommandText = "SELECT SUM(UPRTRXAM) FROM UPR30300 HIST "
						+ "INNER JOIN UPR00500 DED ON HIST.EMPLOYID = DED.EMPLOYID "
						+ "INNER JOIN UPR00100 EMP ON HIST.EMPLOYID = EMP.EMPLOYID "
						+ "WHERE HIST.PAYROLCD = DED.DEDUCTON "
						+ "AND HIST.YEAR1 = " + year.ToString() + " "
						+ "AND HIST.CHEKDATE BETWEEN " + SqlUtils.SqlPrep(begDate) + " AND " + SqlUtils.SqlPrep(endDate) + " "
						+ "AND HIST.PYRLRTYP = 2 AND DED.SFRFEDTX = 1";
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}

					if (sqlCmd.ExecuteScalar() != DBNull.Value) {
						total941Wages -= (decimal)sqlCmd.ExecuteScalar();
					}
					prog.Increment(sql2);
					#endregion

					#region Paycode

					sqlCmd.CommandType = CommandType.Text;
					sqlCmd.Parameters.Clear();
					// Sums pay code amounts (PYRLRTYP 1) with PAYADVNC = 0 and pay type 13, which
					// is PayType.EarnedIncomeCredit; the result replaces advancedEICPayments
					// rather than adding to it, and stays 0 when no rows match.
					sqlCmd.CommandText = "SELECT SUM(UPRTRXAM) FROM UPR30300 HIST "
						+ "INNER JOIN UPR00400 PT ON HIST.EMPLOYID = PT.EMPLOYID "
						+ "INNER JOIN UPR00100 EMP ON HIST.EMPLOYID = EMP.EMPLOYID "
						+ "WHERE HIST.PAYROLCD = PT.PAYRCORD "
						+ "AND HIST.YEAR1 = " + year.ToString() + " "
						+ "AND HIST.CHEKDATE BETWEEN " + SqlUtils.SqlPrep(begDate) + " AND " + SqlUtils.SqlPrep(endDate) + " "
						+ "AND HIST.PAYADVNC = 0 AND HIST.PYRLRTYP = 1 AND PT.PAYTYPE = 13";
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}

					if (sqlCmd.ExecuteScalar() != DBNull.Value) {
						advancedEICPayments = (decimal)sqlCmd.ExecuteScalar();
					}
					prog.Increment(sql3);
					#endregion

					// The history query sums, per check date, federal withholding, doubled
					// Medicare and social security withholding and both uncollected amounts, minus
					// advance EIC payments; a new command on the same connection carries none of
					// the earlier settings.
					sqlCmd = new SqlCommand("", con);
					#region History
					// returns data per day instead of combined
					sqlCmd.CommandText = "SELECT CHEKDATE, SUM(FDWDGPRN + (FICAMWPR * 2) + (FCASWPR * 2) + Uncollected_FICASS_TaxP + Uncollected_FICAMed_TaxP - ADEICPMT) AS [TAX LIABILITY] FROM UPR30100 HIST "
						+ "INNER JOIN UPR00100 EMP ON EMP.EMPLOYID = HIST.EMPLOYID "
						+ "WHERE HIST.CHEKDATE BETWEEN " + SqlUtils.SqlPrep(begDate) + " AND " + SqlUtils.SqlPrep(endDate);
					if (department != null) {
						if (department != "") {
							if (useLocationNotDepartment) {
								sqlCmd.CommandText += " AND EMP.LOCATNID IN (" + department + ")";
							} else {
								sqlCmd.CommandText += " AND EMP.DEPRTMNT IN (" + department + ")";
							}
						}
					}
					sqlCmd.CommandText += " GROUP BY CHEKDATE";

					// Each row's month picks one of the three arrays by comparing it with m1, m2
					// or m3, and its day picks the slot; a check dated the 15th of the quarter's
					// second month fills liabilityMonth2[14].
					r = (GSSqlDataReader)sqlCmd.ExecuteReader();
					while (r.Read()) {
						DateTime d = r.GetDate("CHEKDATE");
						if (d.Month.ToString() == m1) {
							liabilityMonth1[d.Day - 1] = r.GetDecimal("TAX LIABILITY");
						} else if (d.Month.ToString() == m2) {
							liabilityMonth2[d.Day - 1] = r.GetDecimal("TAX LIABILITY");
						} else if (d.Month.ToString() == m3) {
							liabilityMonth3[d.Day - 1] = r.GetDecimal("TAX LIABILITY");
						}
						prog.Increment(sql3);
					}
					r.Close();
					#endregion

					// Forces the bar to full, whatever the per-step increments added up to.
					prog.Value = prog.Maximum;
				}
			}

			#region Properites
			public int Total941Employees { get { return total941Employees; } }
			public decimal Total941Wages { get { return total941Wages; } }
			public decimal Total941IncomeTaxWithheld { get { return total941IncomeTaxWithheld; } }
			public decimal TaxableSocialSecurityWages { get { return taxableSocialSecurityWages; } }
			public decimal TaxableSocialSecurityTips { get { return taxableSocialSecurityTips; } }
			public decimal TaxableMedicareWagesTips { get { return taxableMedicareWagesTips; } }
			public decimal AdvancedEICPayments { get { return advancedEICPayments; } }
			/// <summary>
			/// Adds all 32 daily slots; days with no checks hold 0, so a month without checks
			/// returns 0.
			/// </summary>
			public decimal FirstMonthLiability {
				get {
					decimal total = 0;
					foreach (decimal day in liabilityMonth1) { total += day; }
					return total;
				}
			}
			public decimal SecondMonthLiability {
				get {
					decimal total = 0;
					foreach (decimal day in liabilityMonth2) { total += day; }
					return total;
				}
			}
			public decimal ThirdMonthLiability {
				get {
					decimal total = 0;
					foreach (decimal day in liabilityMonth3) { total += day; }
					return total;
				}
			}
			public bool FilingScheduleB { get { return scheduleB; } }
			/// <summary>
			/// Returns the live arrays, so a caller that writes into one changes what the month
			/// totals report.
			/// </summary>
			public decimal[] DailyLiabilityMonth1 { get { return liabilityMonth1; } }
			public decimal[] DailyLiabilityMonth2 { get { return liabilityMonth2; } }
			public decimal[] DailyLiabilityMonth3 { get { return liabilityMonth3; } }
			/// <summary>
			/// Sums the three monthly liabilities, so deposits equal the quarter's total liability
			/// by construction.
			/// </summary>
			public decimal Total941Deposits { get { return this.FirstMonthLiability + this.SecondMonthLiability + this.ThirdMonthLiability; } }
			public decimal FractionOfCentsAdjustment {
				get {
					return 0;
				}
			}
			#endregion
		}
		#endregion

		/// <summary>
		/// Private constructor: the class serves only as a holder for nested types and static
		/// methods.
		/// </summary>
		private GreatPlains() { }


		#region Static methods
		/// <summary>
		/// If the GPConnNet check throws, tryConnNet stays true and the GPConnNet method is still
		/// attempted. Returns whatever password text finally opened a connection, which may be the
		/// caller's input or a transformed form of it.
		/// </summary>
		public static string GetDecryptedPassword(string servername, string dbname, string username, string password) {
			bool tryConnNet = true;
			try {
				tryConnNet = FileUtils.IsAssemblyLoaded("GPConnNet");
			} catch (Exception e) {
				Logger.WriteToLog(e, "Error while attempting to determine whether GPConnNet was GAC Registered. Will assume that it is.");
			}
			if (!tryConnNet) {
				Logger.WriteToLog("There is no GPConnNet in the GAC.  We will attempt to connect using both the Plain and GPCrypto methods.  If they fail and you should be connecting with GPConnNet, you must register the appropriate version of GPConnNet in the GAC.");
			}
			return InternalGetDecryptedPassword(servername, dbname, username, password, tryConnNet);
		}
		#region InternalGetDecryptedPassword

		/// <summary>
		/// Builds a SQL login connection string without the password, then finds which password
		/// form opens it. A null password is treated as blank, which is tried once and returned
		/// unchanged, with any failure wrapped in a SqlTypeException.
		/// </summary>
		private static string InternalGetDecryptedPassword(string servername, string dbname, string username, string password, bool tryConnNet) {
			string cs = "Data Source=" + servername + ";Integrated Security=no;Database=" + dbname + ";User Id=" + username + ";";
			if (password == null) { password = ""; }
			if (password.Length == 0) {
				// blank password
				try {
					SqlConnection cn = new SqlConnection(cs + "Password=" + password + ";");
					cn.Open();
				} catch (Exception e) {
					throw new SqlTypeException("Error while connecting to your database server with a blank password.  Please ensure that your server is running and that your Great Plains password is correct.", e);
				}
				return password;
			} else {
				// non-blank password
				// see which connection type we last succeeded with
				string lastPassword = "Plain";
				// lastpass.dat sits beside the executing assembly and holds on its first line the
				// name of the method that last worked; an empty file makes ReadLine return null,
				// which matches no branch and is reset to Plain at the bottom of the loop.
				string lastpassFile = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\lastpass.dat";
				try {
					if (File.Exists(lastpassFile)) {
						using (StreamReader sr = new StreamReader(lastpassFile)) {
							lastPassword = sr.ReadLine();
						}
					}
				} catch (Exception lastpassException) {
					Logger.WriteToLog(lastpassException, "Error attempting to read the type of password that was used previously.");
				}
				int i;
				// Three passes let each method be tried once, in Plain, GPCrypto, GPConnNet order
				// rotated to start at the remembered one; a failure moves lastPassword to the next
				// method and continues. Starting from GPCrypto with all failing: GPCrypto,
				// GPConnNet, Plain, then i reaches 3 and the error is thrown.
				for (i = 0; i < 3; i++) {
					if (lastPassword == "Plain") {
						// plain text password
						try {
							SqlConnection cn = new SqlConnection(cs + "Password=" + password + ";");
							cn.Open();
							Logger.WriteToLog("Succeeded logging in using the " + lastPassword + " method.");
						} catch (Exception e) {
							Logger.WriteToLog(e, "Error attempting to connect to Great Plains database using the " + lastPassword + " method.");
							lastPassword = "GPCrypto";
							continue;
						}
						// Reached only when the connection opened, leaving lastPassword naming the
						// working method for the file write below.
						break;

					} else if (lastPassword == "Enc" || lastPassword == "GPCrypto") {
						// encrypted password
						try {
							// Sends the text returned by GPCrypto's Encrypt as the password and,
							// on success, returns that text instead of the input; an error message
							// containing "not registered" stops all attempts at once.
							GPCrypto.SQLPasswordMethodClass cryptoPass = new GPCrypto.SQLPasswordMethodClass();
							string encpass = cryptoPass.Encrypt(password);
							SqlConnection cn = new SqlConnection(cs + "Password=" + encpass);
							cn.Open();

							password = encpass;
							Logger.WriteToLog("Succeeded logging in using the " + lastPassword + " method.");
						} catch (Exception e) {
							Logger.WriteToLog(e, "Error attempting to connect to Great Plains database using the " + lastPassword + " method.");
							if (e.Message.IndexOf("not registered") != -1) {
								throw new Exception("You are attempting to use the GPCrypto.dll to decrypt a password to log into your Great Plains database.  The GPCrypto.dll was never registered on install and cannot decrypt the password.", e);
							}
							lastPassword = "GPConnNet";

							continue;
						}
						break;                    
                    }
                    else if(lastPassword == "GPConnNet")
                    {
                        // When GPConnNet was reported absent this branch does nothing and falls
                        // through to the reset below, so the pass is used up without an attempt.
                        if(tryConnNet)
                        {
                            try
                            {
                                string decryptedPass = InternalGetGPConnNetDecryptedPassword(servername, dbname, username, password);
                                SqlConnection cn = new SqlConnection(cs + "Password=" + decryptedPass);
                                cn.Open();
                                password = decryptedPass;

                                Logger.WriteToLog("Succeeded logging in using the " + lastPassword + " method.");
                            }
                            catch (Exception e)
                            {
                                Logger.WriteToLog(e, "Error attempting to connect to Great Plains database using the " + lastPassword + " method.");
                                lastPassword = "Plain";
                                continue;
                            }
                            break;
                        }
                    }
                    // Reached only when no branch matched or GPConnNet was skipped, since break
                    // and continue both bypass it; falling back to Plain keeps an unknown name
                    // from stalling the loop.
                    lastPassword = "Plain";
                }
                // i equals 3 only when every pass ended in continue or the fall-through; a break
                // leaves i below 3.
                if (i == 3) {
                    throw new SqlTypeException("Error while connecting to your database server.  Please ensure that your server is running and that your Great Plains password is correct.");
                }
                // Stores the method that worked; a write failure is only logged, so the next call
                // simply starts from whatever the file held before, or Plain.
                try {
					using (StreamWriter sw = new StreamWriter(lastpassFile)) {
						sw.WriteLine(lastPassword);
					}
				} catch (Exception e) {
					Logger.WriteToLog(e, "Error attempting to save the type of password that succeeded.");
				}
			}
			return password;
		}
		#endregion InternalGetDecryptedPassword

		/// <summary>
		/// Looks up the company name for the connection's database in SY01500 by INTERID, trims it
		/// and caches it per database name so later calls skip the query. A NULL name becomes an
		/// empty string, and no matching row gives null, which is cached too. The connection is
		/// opened if needed and closed afterwards; on any error it is closed and null is returned
		/// without caching.
		/// </summary>
		public static string GPCompanyName(SqlConnection scon) {
			try {
				if (GPIDNames != null && GPIDNames.ContainsKey(scon.Database)) return GPIDNames[scon.Database];
				string query = "SELECT CMPNYNAM FROM DYNAMICS.dbo.SY01500 WHERE INTERID = @interid";
				SqlCommand cmd = new SqlCommand(query, scon);
				cmd.Parameters.AddWithValue("@interid", scon.Database ?? "");
				if (cmd.Connection.State != ConnectionState.Open) cmd.Connection.Open();
				string returnString;
				if (cmd.ExecuteScalar() == DBNull.Value)
					returnString = string.Empty;
				else
					returnString = (string)cmd.ExecuteScalar();
				cmd.Connection.Close();
				if(returnString != null)
					returnString = returnString.Trim();
				if (GPIDNames == null) GPIDNames = new Dictionary<string, string>();
				GPIDNames[scon.Database] = returnString;
				return returnString;
			} catch (Exception ex) {
				Logger.WriteToLog(ex, "Error getting the Great Plains company name.");
				scon.Close();
				return null;
			}
		}

		/// <summary>
		/// Reads the company's version from DU000020 joined to SY01500, matching INTERID to the
		/// database named in the connection string. The catalog check looks for a column named
		/// versionMajor: with exactly one match the lowercase names are selected, otherwise the
		/// uppercase names are aliased to them, so the Version reader constructor sees the same
		/// names either way. No row or a query error yields 9.0.0.
		/// </summary>
		public static Version GetVersion(SqlConnection con) {
			string database = SqlUtils.GetDatabase(con.ConnectionString);
			SqlCommand cmd = new SqlCommand("", con);
			int versionExists = SqlUtils.ExecuteScalarInt("select count(*) from DYNAMICS.dbo.sysobjects so inner join DYNAMICS.dbo.syscolumns sc on sc.id = so.id where so.name = 'DU000020' and sc.name = 'versionMajor'", con);
			if(versionExists == 1) {
			    cmd.CommandText = "SELECT versionMajor, versionMinor, versionBuild "
			    + "FROM DYNAMICS.dbo.DU000020 VER "
			    + "INNER JOIN DYNAMICS.dbo.SY01500 SYS ON SYS.CMPANYID = VER.companyID "
			    + "WHERE SYS.INTERID = @interid";
			} else {
			    cmd.CommandText = "SELECT VERSIONMAJOR as versionMajor, VERSIONMINOR as versionMinor, VERSIONBUILD as versionBuild "
			    + "FROM DYNAMICS.dbo.DU000020 VER "
			    + "INNER JOIN DYNAMICS.dbo.SY01500 SYS ON SYS.CMPANYID = VER.companyID "
			    + "WHERE SYS.INTERID = @interid";
			}
			cmd.Parameters.AddWithValue("@interid", database ?? "");
            // When SqlUtils.IsFAKEGP reports true, the DYNAMICS.dbo. prefix is stripped so the
            // tables are resolved in the connection's own database.
            if (SqlUtils.IsFAKEGP(con))
            {
                cmd.CommandText = cmd.CommandText.Replace("DYNAMICS.dbo.", "");
            }
			try {
				using (GSSqlDataReader dr = (GSSqlDataReader)cmd.ExecuteReader()) {
					// Returns on the first row read; the using block still disposes the reader on
					// that early return.
					while (dr.Read()) {
						return new GreatPlains.Version(dr);
					}
				}
			} catch (Exception e) {
				Logger.WriteToLog("They have a version of GP that is before SP1 of GP 9.  We cant determine version so we will will just say they are GP 9.", e);
			}
			return new GreatPlains.Version(9, 0, 0);
		}

        /// <summary>
        /// Drives GPConnNet entirely by reflection: load the assembly by partial name, call static
        /// Startup, create a GPConnection, call Init, then call the Connect overload whose first
        /// parameter is a SqlConnection, passing a connection that names only the database. When
        /// ReturnCode is 1 the password is cut out of the connection string left on that
        /// SqlConnection; otherwise the input is returned unchanged. Any exception logs the
        /// progress text gathered so far and is rethrown.
        /// </summary>
        private static string InternalGetGPConnNetDecryptedPassword(string servername, string dbname, string username, string password)
        {
            StringBuilder logBuilder = new StringBuilder("Attempting to connect using GPConnNet");
            try
            {
                //Lets load the assembly
                Assembly a = Assembly.LoadWithPartialName("GPConnNet");
                AssemblyName asmName = a.GetName();
                System.Version v = asmName.Version;
                logBuilder.Append("\r\nLoaded the " + asmName.ToString() + " assembly from the GAC with version " + v.ToString() + "...");
                logBuilder.Append("\r\nExecuting Assembly Location - " + Assembly.GetExecutingAssembly().Location);

                //Get the GPConnection type
                Type t = a.GetType("Microsoft.Dexterity.GPConnection");
                logBuilder.Append("\r\nRetrieved the GPConnection type from the Assembly...");


                //Call the static Startup method
                MethodInfo startUpMethod = t.GetMethod("Startup");
                // Startup is static, so it is invoked with a null target and no arguments, before
                // the instance is created.
                startUpMethod.Invoke(null, null);
                logBuilder.Append("\r\nInvoked the static Startup method...");

                //Create an instance of the GPConnection type
                object o = Activator.CreateInstance(t);
                logBuilder.Append("\r\nCreated an instance of the GPConnection object...");

                //Now call the Init method
                MethodInfo initMethod = t.GetMethod("Init");

                object[] InitParams = new object[2];

                InitParams[0] = "SyveTix";
                InitParams[1] = "<GPCONNNET_LICENSE_KEY>";

                initMethod.Invoke(o, InitParams);
                logBuilder.Append("\r\nInvoked the Init method on the GPConnection object...");

                //Call connect

                //Create a connection string with our DatabaseName
                SqlConnection con = new SqlConnection("DATABASE=" + dbname + ";Persist Security Info=True;");
                MethodInfo ConnectMethod = null;
                // Connect has several overloads, so all public methods are scanned and the first
                // named Connect whose first parameter is a SqlConnection is taken, then called
                // with four arguments.
                foreach (MethodInfo method in t.GetMethods())
                {
                    if (method.Name == "Connect")
                    {
                        ParameterInfo[] tbi = method.GetParameters();
                        if (tbi.Length > 0 && tbi[0].ParameterType == typeof(SqlConnection))
                        {
                            ConnectMethod = method;
                            logBuilder.Append("\r\nFound the appropriate overload of the Connect method...");
                            break;
                        }
                    }
                }

                object[] ConnectParams = new object[4];
                ConnectParams[0] = con;
                ConnectParams[1] = servername;
                ConnectParams[2] = username;
                ConnectParams[3] = password;

                ConnectMethod.Invoke(o, ConnectParams);
                logBuilder.Append("\r\nInvoked the Connect method on the GPConnection object...");

                //Retrieve the return code
                PropertyInfo retProp = t.GetProperty("ReturnCode");
                int retCode = (int)retProp.GetValue(o, null);

                logBuilder.Append("\r\nRecieved a ReturnCode property with the value " + retCode + "...");

                //Success! We now need to retrieve the password from the connection string.
                if (retCode == 1)
                {
                   // Finds the value after "password=" regardless of case, ending at the next
                   // semicolon or at the string's end; for "Database=x;Password=abc;" the slice is
                   // abc.
                   int pwBegPos = con.ConnectionString.ToLower().IndexOf("password=") +
                       "password=".Length;

                    int pwEndPos = con.ConnectionString.IndexOf(";", pwBegPos);

                    if (pwEndPos != -1)
                    {
                        password = con.ConnectionString.Substring(pwBegPos, pwEndPos - pwBegPos).Replace(";", "");
                    }
                    else
                    {
                        password = con.ConnectionString.Substring(pwBegPos);
                    }

                    logBuilder.Append("\r\n*** Retrieved the decrypted password *** ...");
                }
                else
                {
                    logBuilder.Append("\r\n*** Failed to retrieve the decrypted password *** ...");
                }

                //Explicitly Shutdown
                MethodInfo shutdownMethod = t.GetMethod("Shutdown");
                shutdownMethod.Invoke(null, null);
                logBuilder.Append("\r\nInvoked the static Shutdown method...");
                logBuilder.Append("\r\nFinished connecting using GPConnNet");

                //Log it all
                Logger.WriteToLog(logBuilder.ToString());
            }
            catch (Exception ex)
            {
                Logger.WriteToLog(logBuilder.ToString());
                Logger.WriteToLog(ex, "Error attempting to connect to Dynamics GP database using the GPConnNet method.");
                throw;
            }

            // Holds the extracted text when ReturnCode was 1, or else the unchanged input; the
            // caller then tests it by opening a connection.
            return password;
        }
        #endregion
    }
}
