/*
 * Builds SQL text for balance reports and for the period-end profit and loss transfer, and runs
 * the month-end close and its balance checks against an SQLite ledger. The two report methods and
 * Store_MonthEnd_Convert_Profit only return query strings, splicing values in through
 * EscapeLiteral, so the caller must run them. Store_MonthEnd_Convert and
 * Store_MonthEnd_Convert_Check run on a command the caller supplies. SetParameter lets that
 * command be reused across calls, keeping one parameter per name with updated values. The close
 * reads the previous period's zbyeb rows as openings, so each period depends on the close of the
 * one before it.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SQLite;

namespace CarryCredence
{
	public class ClaCarryCredence
	{
		/// <summary>
		/// Doubles each single quote so the value can sit inside a '...' SQL literal, for example
		/// a'b becomes a''b; null becomes an empty string.
		/// </summary>
		private static string EscapeLiteral(string value)
		{
			return value == null ? "" : value.Replace("'", "''");
		}

		/// <summary>
		/// Updates the value if the command already holds a parameter with this name and adds it
		/// otherwise, so a command reused across calls keeps one parameter per name.
		/// </summary>
		private static void SetParameter(SQLiteCommand command, string name, object value)
		{
			if (command.Parameters.Contains(name))
			{
				command.Parameters[name].Value = value;
			}
			else
			{
				command.Parameters.AddWithValue(name, value);
			}
		}
        
		/// <summary>
		/// Returns a balance list query with quantities. The inner select yields one row per normal
		/// voucher line of CurrZQ for MasterID. For each line's kmdm, correlated subqueries sum
		/// quantities split by jdfs, plus debit and credit amounts, with FristZQ giving openings
		/// and CurrZQ giving movements. The outer select derives closings by direction: 借 is
		/// opening debit plus debit minus credit, for example 100+30-20=110, and 贷 is opening
		/// credit plus credit minus debit. The other side's closing is null because the case has no
		/// else.
		/// </summary>
		public static string Report_Balances_List(string FristZQ,string CurrZQ,int MasterID)
		{
            // MasterID is an int, so only the two period strings need escaping.
            FristZQ = EscapeLiteral(FristZQ);
            CurrZQ = EscapeLiteral(CurrZQ);
            return "select * ,(case 方向 when '借' then ifnull(期初借方数量,0)+ifnull(借方数量,0)-ifnull(贷方数量,0) end) as 期末借方数量,(case 方向 when '借' then ifnull(期初借方金额,0)+ifnull(借方金额,0)-ifnull(贷方金额,0)  end) as 期末借方金额,(case 方向 when '贷' then ifnull(期初贷方数量,0)+ifnull(贷方数量,0)-ifnull(借方数量,0) end) as 期末贷方数量,(case 方向 when '贷' then ifnull(期初贷方金额,0)+ifnull(贷方金额,0)-ifnull(借方金额,0)  end ) as 期末贷方金额   from(select kmmx as 科目代码,mxnr as 科目名称,jdfs as 方向,(select sum(slhs) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
                +MasterID+" and zq='"+FristZQ+"' and jdfs='借') as 期初借方数量,(select sum(jf) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
                + MasterID + " and zq='" + FristZQ + "') as 期初借方金额,(select sum(slhs) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
				+MasterID+" and zq='"+FristZQ+"' and jdfs='贷') as 期初贷方数量,(select sum(df) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
                + MasterID + " and zq='" + FristZQ + "') as 期初贷方金额,(select sum(slhs) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="+MasterID+" and zq='"+CurrZQ+"' and jdfs='借') as 借方数量,(select sum(jf) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
				+MasterID+" and zq='"+CurrZQ+"') as 借方金额,(select sum(slhs) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="+MasterID+" and zq='"+CurrZQ+"' and jdfs='贷') as 贷方数量,(select sum(df) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="+MasterID+" and zq='"+CurrZQ+"') as 贷方金额  from zbxsb where pzzf='正常' and ztid="
				+MasterID+" and zq='"+CurrZQ+"') as Balance_List ";
            
		}		
        /// <summary>
        /// Same query shape as Report_Balances_List without the slhs quantity columns, so only
        /// amount openings, movements and closings are returned.
        /// </summary>
        public static string Report_Balances_List_NoCount(string FristZQ, string CurrZQ, int MasterID)
		{
            FristZQ = EscapeLiteral(FristZQ);
            CurrZQ = EscapeLiteral(CurrZQ);
            return "select * ,(case 方向 when '借' then ifnull(期初借方金额,0)+ifnull(借方金额,0)-ifnull(贷方金额,0)  end) as 期末借方金额,(case 方向 when '贷' then ifnull(期初贷方金额,0)+ifnull(贷方金额,0)-ifnull(借方金额,0)  end ) as 期末贷方金额   from(select kmmx as 科目代码,mxnr as 科目名称,jdfs as 方向,(select sum(jf) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
                + MasterID + " and zq='" + FristZQ + "') as 期初借方金额,(select sum(df) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
                + MasterID + " and zq='" + FristZQ + "') as 期初贷方金额,(select sum(jf) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid=" + MasterID + " and zq='" + CurrZQ + "') as 借方金额,(select sum(df) from zbxsb as a where a.kmdm=zbxsb.kmdm and ztid="
				+MasterID+" and zq='"+CurrZQ+"') as 贷方金额  from zbxsb where pzzf='正常' and ztid="
				+MasterID+" and zq='"+CurrZQ+"') as Balance_List ";
		}		
		/// <summary>
		/// Builds, but does not run, the select for the profit and loss transfer lines of period
		/// zq. It first loads the whkm accounts with parent 5 for MasterID. It then emits one row
		/// per kmmx of normal lines, and each row moves an account's balance to the opposite side.
		/// </summary>
		public static string Store_MonthEnd_Convert_Profit(string zq,string PZLX,string jzmc,SQLiteConnection InputCon,int MasterID)
		{
		/*walk through all record,produce SQL*/
			zq=EscapeLiteral(zq);
			string getvname="select kmdm as 需结转科目代码,kmmc as 需结转科目名称,jdfs as 借贷方式,jy as 科目状态,jzkmdm as 本年利润科目代码,jzkmmc as 本年利润科目名称 from whkm where ztid="
				+MasterID+" and parent=5";
			SQLiteCommand Get_ManageCommand=new SQLiteCommand(getvname,InputCon);
			SQLiteDataAdapter myda=new SQLiteDataAdapter(Get_ManageCommand);
			DataSet myds=new DataSet();
			myda.Fill(myds,"Manage_Table");
			myda.Dispose();
			Get_ManageCommand.Dispose();
			int RecordCount=myds.Tables[0].Rows.Count;
			// 凭证编号 is the highest numeric pzh among the period's normal vouchers plus one, so
			// every output row carries the same next voucher number; with no vouchers, max is null
			// and so is the number.
			string Store_Sql="select (select max(cast(pzh as int))+1  from zbxsb where ztid="+MasterID+" and pzzf='正常' and zq='"+zq+"') as 凭证编号,'期间损益结转' as 摘要,kmdm as 科目代码,kmmc as 科目名称,kmmx as 科目明细,mxnr as 明细内容,zq as 账期,jdfs as 借贷方式,(case";
			string jecondition="";
			string decondition="";
			string All_Sql="";
			if (myds==null) {return "";}		
				// Each 贷 account adds a branch that puts its credit total on the debit side,
				// summing df over codes that start with that account code and share the row's
				// kmmx. New branches are prepended, so when prefixes overlap the later row's
				// branch is tested first.
				for (int i=0;i<RecordCount;i++)	
				{
					if (myds.Tables[0].Rows[i]["借贷方式"].ToString()=="贷")
					{			
						jecondition=" when kmdm like '"+EscapeLiteral(myds.Tables[0].Rows[i]["需结转科目代码"].ToString())+"%' then (select ifnull(sum(df),0) from zbxsb as a where  ztid="+MasterID+" and zq='"+zq+"' and kmdm like '"+EscapeLiteral(myds.Tables[0].Rows[i]["需结转科目代码"].ToString())+"%' and pzzf='正常' and a.kmmx=zbxsb.kmmx)"+jecondition;
					}
				}
			jecondition+=" end ) as 借方金额, (case ";
			// Mirror of the loop above: each 借 account gets a branch that moves its debit total
			// into the 贷方金额 column.
			for (int i=0;i<RecordCount;i++)	
				{
					if (myds.Tables[0].Rows[i]["借贷方式"].ToString()=="借")
					{
						decondition=" when kmdm like '"+EscapeLiteral(myds.Tables[0].Rows[i]["需结转科目代码"].ToString())+"%' then (select ifnull(sum(jf),0) from zbxsb as a where  ztid="+MasterID+" and zq='"+zq+"' and kmdm like '"+EscapeLiteral(myds.Tables[0].Rows[i]["需结转科目代码"].ToString())+"%' and pzzf='正常' and a.kmmx=zbxsb.kmmx)"+decondition;
					}
				}

		// substr(kmdm,1) is the whole code, so the filter is a string comparison with '5'; for
		// example 6001 passes and 4101 does not.
		All_Sql=Store_Sql+jecondition	+decondition+"end) as  贷方金额 from zbxsb where (ztid="+MasterID+" and pzzf='正常' and substr(kmdm,1)>='5' and zq='"+zq+"') group by kmmx";
			return All_Sql;

		}
        /// <summary>
        /// Closes period bq for account set ztid inside one transaction, with sq as the previous
        /// period. It clears the # tables and this period's saved results, then rebuilds
        /// per-account summaries and stores them. Next it copies the period's cash-flow totals and
        /// marks the period closed in acount_zz. When GetEx is "0", it also opens period GetNewId.
        /// Returns the row count of the last statement run.
        /// </summary>
        public static int Store_MonthEnd_Convert(string ztid, string bq, string sq, string OperateDate, SQLiteCommand insertzbyeb, string GetEx, string GetNewId)
		{
			string Sqlstatement="";
			int RecordCount=0;

			//存储过程是从上一期间开始,不是本期间开始。
			//zbhzye 科目汇总余额，zbhzb 科目汇总表
			SQLiteTransaction Trans=insertzbyeb.Connection.BeginTransaction();
			insertzbyeb.Transaction=Trans;
			// A statement that fails leaves the transaction uncommitted; disposing it rolls it back.
			try
			{
			SetParameter(insertzbyeb,"@ztid",ztid);
			SetParameter(insertzbyeb,"@bq",bq);
			SetParameter(insertzbyeb,"@sq",sq);
			SetParameter(insertzbyeb,"@OperateDate",OperateDate);
			SetParameter(insertzbyeb,"@GetNewId",GetNewId);

			// Emptying the # tables and deleting this period's rows first makes a repeated close
			// replace earlier results instead of adding to them.
			Sqlstatement="delete from [#ZbXjjlb2]";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete from  [#ZbXjjlb]";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete from [#zbhzye]";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete from zbhzye where ztid=@ztid and zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete from zbxjjlb where ztid=@ztid and zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete from zbhzb where ztid=@ztid and zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="delete  from zbyeb where ztid=@ztid and zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="insert into [#zbhzye] select * from zbhzye where ztid=@ztid and zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			// Seeds one row per four-character code from whkm; the sums below roll every longer
			// code up into its four-character parent by prefix match.
			Sqlstatement="insert into [#zbhzye](kmdm,kmmc,jdfs) select kmdm,kmmc,jdfs from  whkm where  ztid=@ztid  and length(kmdm)=4";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			// Each subquery sums the lines whose code starts with the row's own code; the opening
			// comes from the previous period for account classes 1 to 3 only.
			Sqlstatement=" update [#zbhzye] set sjf=(select ifnull(sum(jf),0) from zbyeb where ztid=@ztid and zq=@sq and kmdm like [#zbhzye].kmdm||'%' and substr(kmdm,1,1)<'4'),sdf=(select ifnull(sum(df),0) from zbyeb where ztid=@ztid and zq=@sq  and kmdm like [#zbhzye].kmdm||'%' and substr(kmdm,1,1)<'4'), hjf=(select ifnull(sum(jf),0) from zbxsb where ztid=@ztid and zq=@bq and  kmdm like [#zbhzye].kmdm||'%'), hdf=(select ifnull(sum(df),0) from zbxsb where ztid=@ztid and zq=@bq and  kmdm like [#zbhzye].kmdm||'%'),zq=@bq,ztid=@ztid";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			// Sets the closing only on the account's own side, for example 借 with sjf 500, hjf 200
			// and hdf 50 gives bjf 650 and bdf 0.
			Sqlstatement="update [#zbhzye] set bjf=case when jdfs='借' then sjf+hjf-hdf else '0' end,bdf=case when jdfs='贷' then sdf+hdf-hjf else '0' end";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			// Rows with all six figures zero are skipped; the zbyeb rows written here are read as
			// the sq openings when the next period is closed.
			Sqlstatement="insert into zbyeb(kmdm,kmmc,zq,jf,df,jdfs,ztid) select kmdm,kmmc,zq,bjf,bdf,jdfs,ztid from [#zbhzye] where sjf<>0 or sdf<>0 or bjf<>0 or bdf<>0 or hjf<>0 or hdf<>0";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			Sqlstatement="insert into zbhzb(kmdm,kmmc,zq,jf,df,jdfs,ztid) select kmdm,kmmc,zq,bjf,bdf,jdfs,ztid from [#zbhzye]  where sjf<>0 or sdf<>0 or bjf<>0 or bdf<>0 or hjf<>0 or hdf<>0";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement="insert into zbhzye(kmdm,kmmc,zq,sjf,sdf,hjf,hdf,bjf,bdf,jdfs,ztid) select kmdm,kmmc,zq,sjf,sdf,hjf,hdf,bjf,bdf,jdfs,ztid from [#zbhzye]  where sjf<>0 or sdf<>0 or bjf<>0 or bdf<>0 or hjf<>0 or hdf<>0";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			// Totals debit amounts per cash-flow item and period from view_pz_hs for the account
			// set; only the bq rows are then kept and saved to zbxjjlb.
			Sqlstatement="insert into [#ZbXjjlb](ztid,xjllxmdm,xjllxmmc,hjje,zq) select  账套代码,现金流量代码,现金流量名称,sum(借方金额) as 本期金额, 账期 from view_pz_hs  where 账套代码=@ztid and 现金流量代码<>'' and 现金流量名称<>'' group by 账套代码,现金流量代码,现金流量名称,账期" ;
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			Sqlstatement="insert into [#ZbXjjlb2] select * from [#ZbXjjlb] where zq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			Sqlstatement=" insert into zbxjjlb(ztid,xjllxmdm,xjllxmmc,bjje,hjje,zq) select ztid,xjllxmdm,xjllxmmc,bjje,hjje,zq from [#ZbXjjlb2]";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();

			// Flags the period as closed in acount_zz.
			Sqlstatement="update acount_zz set tzz='是' where tztid=@ztid and tzq=@bq";
			insertzbyeb.CommandText=Sqlstatement;
			RecordCount=insertzbyeb.ExecuteNonQuery();
			
			// bq must have at least six characters, with the month at positions five and six, for
			// example 202112 gives 12; a shorter value throws here, and the close is rolled back.
			if (bq.Substring(4,2)=="12")
			{
				//跨年
				if (GetEx=="0")
				{
					// Both branches insert the same new-period row when GetEx is "0", with tjz and
					// tzz set to 否 and OperateDate used for both date columns.
					Sqlstatement=" insert into acount_zz(tzq,tjz,tzz,tztid,tf,tb) values (@GetNewId,'否','否',@ztid,@OperateDate,@OperateDate)";
					insertzbyeb.CommandText=Sqlstatement;
					RecordCount=insertzbyeb.ExecuteNonQuery();
				}								
			}
			else
			{
				if (GetEx=="0")
				{
					Sqlstatement="insert into acount_zz(tzq,tjz,tzz,tztid,tf,tb) values (@GetNewId,'否','否',@ztid,@OperateDate,@OperateDate)";
					insertzbyeb.CommandText=Sqlstatement;
					RecordCount=insertzbyeb.ExecuteNonQuery();
				}				

			}
			// The commit is reached only after every statement has succeeded.
			Trans.Commit();
			return RecordCount;
			}
			finally
			{
				Trans.Dispose();
			}
		}
		/// <summary>
		/// Checks period bq of account set ztid and reports only through message boxes; it changes
		/// no data and returns nothing. It first compares total debits and credits of normal lines.
		/// It then repeats the comparison for lines whose account code starts above '4', the profit
		/// and loss side.
		/// </summary>
		public static void Store_MonthEnd_Convert_Check(string ztid,string bq,SQLiteCommand insertzbyeb)
		{
			string Sqlstatement="";
			decimal CreditMoney=0,DebitMoney=0;
			SetParameter(insertzbyeb,"@ztid",ztid);
			SetParameter(insertzbyeb,"@bq",bq);

			Sqlstatement="select ifnull(sum(jf),0) as jf  from zbxsb where zq=@bq and ztid=@ztid and pzzf='正常'";
			insertzbyeb.CommandText=Sqlstatement;
			DebitMoney=Convert.ToDecimal(insertzbyeb.ExecuteScalar());

			Sqlstatement="select ifnull(sum(df),0) as df  from zbxsb where zq=@bq and ztid=@ztid and pzzf='正常'";
			insertzbyeb.CommandText=Sqlstatement;
			CreditMoney=Convert.ToDecimal(insertzbyeb.ExecuteScalar());

			// The warning appears whenever the debit and credit totals differ.
			if (CreditMoney!=DebitMoney)
			{
				System.Windows.Forms.MessageBox.Show("期间贷数据不平衡,请核查数据");
			}


			// Lines with equal debit and credit are excluded here; they would add the same amount
			// to both totals anyway.
			Sqlstatement="select  ifnull(sum(jf),0) as jehj  from zbxsb where zq=@bq and ztid=@ztid  and pzzf='正常' and jf<>df and substr(kmdm,1,1)>'4'";
			insertzbyeb.CommandText=Sqlstatement;
			DebitMoney=Convert.ToDecimal(insertzbyeb.ExecuteScalar());

			Sqlstatement="select  ifnull(sum(df),0) as dehj from zbxsb where zq=@bq and ztid=@ztid  and pzzf='正常' and jf<>df and substr(kmdm,1,1)>'4'";
			insertzbyeb.CommandText=Sqlstatement;
			CreditMoney=Convert.ToDecimal(insertzbyeb.ExecuteScalar());

			if (CreditMoney!=DebitMoney)
			{
				System.Windows.Forms.MessageBox.Show("期间损益结转不平衡,请核查数据");
			}
		}
		
	}
}
