/*
 * Feeds order lines from the engineering database into the MES engine for one assembly line. Both
 * methods take the same path: query orders over a date window, resolve plant 1 and the line by its
 * abbreviation, then fetch MES update records for each order and pass them on. pelderiaFU
 * schedules each batch, while LoadMESdata loads it. When one order fails, its details are written
 * to the console and the loop carries on with the next order.
 */
namespace PELSALOR.WELMELOR
{
	using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Data.SqlClient;
using Microsoft.VisualBasic;

	internal class EntityData
	{
		/// <summary>
		/// Chooses which order query LoadMESdata uses: Org reads engineering order status, and Act
		/// reads actual releases.
		/// </summary>
		public enum emLoadOrdEngr
		{
			Org,
			Act
			}

		public static void pelderiaFU(string AssyLine)
		{
			clsEngineCTdB Eng = new clsEngineCTdB();
			// The window is one day wide: a run on day D queries from midnight of D-6 to midnight
			// of D-5.
			DateTime BegDt = DateTime.Today.AddDays(-6);
			DateTime EndDt = DateTime.Today.AddDays(-5);
			List<scOrderData> rs_Orders = Eng.rtnOVDataAllOpen(AssyLine, BegDt, EndDt);

			clsPlant objPlant = new clsPlant();
			scPlants r_scPlant = objPlant.rtnPlantById(1);
			clsAssemblyLine objAssyLine = new clsAssemblyLine(r_scPlant);
			scAssemblyLine r_scassyline = objAssyLine.rtnAssemblyLineByAbbrv(r_scPlant.PlantId,AssyLine);
			// An unknown line abbreviation ends the run with nothing scheduled, even though the
			// order query has already run.
			if (r_scassyline == null) return;
			clsEngineMES objMES = new clsEngineMES(r_scPlant.PlantLevel,r_scassyline.AssemLevel);
			List<scMESUpdateFull> rtnscMESUpdates = new List<scMESUpdateFull>();
			
			foreach (scOrderData r_Order in rs_Orders)
			{
				string OrderFO, OrderLineNum, OrderLineSL, OrderLineSS;
				OrderFO = r_Order.OrderFO;
				OrderLineNum = r_Order.OrderLineNum;
				OrderLineSL = r_Order.OrderLineSL;
				OrderLineSS = r_Order.OrderLineSS;

				// The list is replaced for each order, so each pass schedules only the current
				// order's records.
				rtnscMESUpdates = objMES.LoadMESOrders(r_scassyline.LevelAbbrv, OrderFO, OrderLineNum, OrderLineSL, OrderLineSS);

				


				
				if ((rtnscMESUpdates != null))
				{
					
					if ((rtnscMESUpdates.Count > 0))
					{
						string workinput;
						// Built before the call so the catch can name the order by its first
						// record's number, its line sequence and the time.
						workinput = rtnscMESUpdates[0].hd_q2c_nbr + " " + rtnscMESUpdates[0].od_ln_dsply_seq_nbr + " " + System.DateTime.Now;
						try
						{
							// Passed by ref, so ScheduleOrder may replace the list it was given.
							objMES.ScheduleOrder(ref rtnscMESUpdates);
						}
						catch (Exception ex)
						{
							Console.WriteLine(workinput + " " + ex.Message);
						}

					}
					
				}
			}

			



			



			rtnscMESUpdates = null;


			return;

		}


		public static void LoadMESdata(string AssyLineAbbrv, emLoadOrdEngr LoadByDt = emLoadOrdEngr.Act)
		{
			
			clsEngineCTdB Eng = new clsEngineCTdB();
			// Thirty-day window ending at midnight today.
			DateTime BegDt = DateTime.Today.AddDays(-30);
			DateTime EndDt = DateTime.Today;

			List<scOrderImportInfo> rs_Orders;
			switch (LoadByDt) {
			case emLoadOrdEngr.Org:
				rs_Orders = Eng.rtnEngrOrderStatus(AssyLineAbbrv, BegDt, EndDt);
				break;
			case emLoadOrdEngr.Act:
				rs_Orders = Eng.rtnEngrActRelease(AssyLineAbbrv, BegDt, EndDt);
				break;
			// Reached only for a value cast from an integer outside the enum, and it falls back to
			// the Act query.
			default:
				rs_Orders = Eng.rtnEngrActRelease(AssyLineAbbrv, BegDt, EndDt);
				break;
			}

				clsPlant objPlant = new clsPlant();
			scPlants r_scPlant = objPlant.rtnPlantById(1);
			clsAssemblyLine objAssyLine = new clsAssemblyLine(r_scPlant);
			scAssemblyLine r_scassyline = objAssyLine.rtnAssemblyLineByAbbrv(r_scPlant.PlantId,AssyLineAbbrv);
			if (r_scassyline == null) return;
			clsEngineMES objMES = new clsEngineMES(r_scPlant.PlantLevel,r_scassyline.AssemLevel);
			List<scMESUpdateFull> rtnscMESUpdates = new List<scMESUpdateFull>();
			

				
			foreach (scOrderImportInfo r_Order in rs_Orders)
			{
				string OrderFO, OrderLineNum, OrderLineSL, OrderLineSS;
				OrderFO = r_Order.OrderFO;
				OrderLineNum = r_Order.OrderLineNum;
				OrderLineSL = r_Order.OrderLineSL;
				OrderLineSS = r_Order.OrderLineSS;

				rtnscMESUpdates = objMES.LoadMESOrders(r_scassyline.LevelAbbrv, OrderFO, OrderLineNum, OrderLineSL, OrderLineSS);

				if ((rtnscMESUpdates != null))
				{
					
					if ((rtnscMESUpdates.Count > 0))
					{

						try
						{
							objMES.MESLoad(r_scPlant, r_scassyline, rtnscMESUpdates, false, false);
						}
						catch
						{
							Console.WriteLine(rtnscMESUpdates[0].hd_q2c_nbr + " " + rtnscMESUpdates[0].od_ln_dsply_seq_nbr);
						}
						

						
					}
					
				}
				
			}
			

			

			


			rtnscMESUpdates = null;


			return;

		}

	}
}
