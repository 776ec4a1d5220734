/*
 * Holds one order line's identifiers, dates and shipped flag, and converts its four key parts
 * between separate fields and combined strings. The parts are an 8-character FO, a 3-character
 * line number, then SL and SS of 2 characters each. The FactoryOrder, FactoryOrderOE and
 * FOLineSLSS setters parse a combined key into the four fields, while their getters,
 * FactoryOrderOEJobName and ToString rebuild it. Getters that insert dashes return "" unless every
 * part has its expected length, and FOFormatValid checks the undashed form character by character.
 * Parse failures are caught and reset all four parts to "", while a value of the wrong shape
 * leaves them untouched.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace PELSALOR
{
	public class scOrderData
	{
		private int _PlantId;

		private int _AssemLineId;

		private string _AssemLineAbbrv;

		private int _OrderId;

		private string _OrderFO;

		private string _OrderJobName;

		private int _OrderLineId;

		private string _OrderLineNum;

		/// <summary>
		/// Combined keys place SL before SS, even though the fields are declared the other way
		/// round.
		/// </summary>
		private string _OrderLineSS;

		private string _OrderLineSL;

		private DateTime _OrderLineTargetDt;

		private DateTime _OrderLineShipDt;

		/// <summary>
		/// Backing field shared by OrderLineShipped and OrderLineShippedbln, so setting either one
		/// changes what both return.
		/// </summary>
		private bool _OrderLineShipped;

		private DateTime _OrderLineAssyStartDt;

		public int PlantId
		{
			get
			{
				return this._PlantId;
			}
			set
			{
				this._PlantId = value;
			}
		}

		public int AssemblyLineId
		{
			get
			{
				return this._AssemLineId;
			}
			set
			{
				this._AssemLineId = value;
			}
		}

		public string AssemLineAbbrv
		{
			get
			{
				return this._AssemLineAbbrv;
			}
			set
			{
				this._AssemLineAbbrv = value;
			}
		}

		public int OrderId
		{
			get
			{
				return this._OrderId;
			}
			set
			{
				this._OrderId = value;
			}
		}

		public string OrderFO
		{
			get
			{
				return this._OrderFO;
			}
			set
			{
				this._OrderFO = value;
			}
		}
		public string OrderJobName
		{
			get
			{
				return this._OrderJobName;
			}
			set
			{
				this._OrderJobName = value;
			}
		}
		public int OrderLineId
		{
			get
			{
				return this._OrderLineId;
			}
			set
			{
				this._OrderLineId = value;
			}
		}

		public string OrderLineNum
		{
			get
			{
				return this._OrderLineNum;
			}
			set
			{
				this._OrderLineNum = value;
			}
		}

		public string OrderLineSL
		{
			get
			{
				return this._OrderLineSL;
			}
			set
			{
				this._OrderLineSL = value;
			}
		}

		public string OrderLineSS
		{
			get
			{
				return this._OrderLineSS;
			}
			set
			{
				this._OrderLineSS = value;
			}
		}

		public DateTime OrderLineTargetDt
		{
			get
			{
				return this._OrderLineTargetDt;
			}
			set
			{
				this._OrderLineTargetDt = value;
			}
		}

		public DateTime OrderLineShipDt
		{
			get
			{
				return this._OrderLineShipDt;
			}
			set
			{
				this._OrderLineShipDt = value;
			}
		}

		/// <summary>
		/// Byte view of the shipped flag: it reads as 1 or 0, and any nonzero byte written sets it
		/// true, so writing 2 then reading gives 1.
		/// </summary>
		public byte OrderLineShipped
		{
			get
			{
				return (byte)(this._OrderLineShipped ? 1 : 0);
			}
			set
			{
				if (value > 0)
				{
					this._OrderLineShipped = true;
				}
				else
				{
					this._OrderLineShipped = false;
				}
			}
		}

		public bool OrderLineShippedbln
		{
			get
			{
				return this._OrderLineShipped;
			}
			set
			{
				this._OrderLineShipped = value;
			}
		}

		public DateTime OrderLineAssyStartDt
		{
			get
			{
				return this._OrderLineAssyStartDt;
			}
			set
			{
				this._OrderLineAssyStartDt = value;
			}
		}

		/// <summary>
		/// The getter returns the dashed form, but the setter accepts only the 15-character
		/// undashed form. For example, FO "12345678", line "001", SL "00" and SS "01" read back as
		/// "12345678-001-00-01", which has length 18, so assigning it back changes nothing.
		/// </summary>
		public string FactoryOrder
		{
			get
			{
				// Lengths are tested on the untrimmed fields while the join below trims them, so a
				// padded FO such as "1234567 " passes the check yet appears as "1234567" in the
				// result.
				if (this._OrderFO.Length == 8 & this._OrderLineNum.Length == 3 & this._OrderLineSL.Length == 2 & this._OrderLineSS.Length == 2)
				{
					try
					{
						return Strings.Trim(this._OrderFO) + "-" + Strings.Trim(this._OrderLineNum) + "-" + Strings.Trim(this._OrderLineSL) + "-" + Strings.Trim(this._OrderLineSS);
					}
					catch (Exception ex)
					{
						// SetProjectError records the exception in the Visual Basic runtime's Err
						// state and ClearProjectError clears it at once, so the exception is
						// swallowed and "" returned.
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
						return "";
					}
				}
				return "";
			}
			set
			{
				string orderKey = value.Trim();
				if (orderKey.Length == 15)
				{
					try
					{
						// Fixed offsets split the 15 characters as 8 + 3 + 2 + 2; e.g.
						// "123456780010001" gives FO "12345678", line "001", SL "00" and SS "01".
						string orderFO = orderKey.Substring(0, 8);
						string orderLineNum = orderKey.Substring(8, 3);
						string orderLineSL = orderKey.Substring(11, 2);
						string orderLineSS = orderKey.Substring(13, 2);
						this._OrderFO = orderFO;
						this._OrderLineNum = orderLineNum;
						this._OrderLineSL = orderLineSL;
						this._OrderLineSS = orderLineSS;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						this._OrderFO = "";
						this._OrderLineNum = "";
						this._OrderLineSL = "";
						this._OrderLineSS = "";
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		/// <summary>
		/// The getter repeats FactoryOrder's length check and dashed join, while this setter parses
		/// the dashed form instead of the undashed one.
		/// </summary>
		public string FactoryOrderOE
		{
			get
			{
				if (this._OrderFO.Length == 8 & this._OrderLineNum.Length == 3 & this._OrderLineSL.Length == 2 & this._OrderLineSS.Length == 2)
				{
					try
					{
						return Strings.Trim(this._OrderFO) + "-" + Strings.Trim(this._OrderLineNum) + "-" + Strings.Trim(this._OrderLineSL) + "-" + Strings.Trim(this._OrderLineSS);
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
						return "";
					}
				}
				return "";
			}
			set
			{
				string dashedOrderKey;
				// A leading "085-" is removed before parsing, so "085-12345678-001-00-01" and
				// "12345678-001-00-01" set the same fields.
				if (value.Trim().StartsWith("085-"))
				{
					dashedOrderKey = value.Trim().Remove(0, 4);
				}
				else
				{
					dashedOrderKey = value.Trim();
				}
				char[] dashedOrderKeyChars = dashedOrderKey.ToCharArray();
				// Only the first 18 characters are read and any longer tail is ignored; shorter
				// input, or dashes out of place, leaves the fields unchanged.
				if (dashedOrderKeyChars.Length >= 18)
				{
					// Dashes must sit at indexes 8, 12 and 15, which fixes each part's width; the
					// substrings below skip those positions.
					if (Operators.CompareString(Conversions.ToString(dashedOrderKeyChars[8]), "-", false) == 0 && Operators.CompareString(Conversions.ToString(dashedOrderKeyChars[12]), "-", false) == 0 && Operators.CompareString(Conversions.ToString(dashedOrderKeyChars[15]), "-", false) == 0)
					{
						try
						{
							string orderFO = dashedOrderKey.Substring(0, 8);
							string orderLineNum = dashedOrderKey.Substring(9, 3);
							string orderLineSL = dashedOrderKey.Substring(13, 2);
							string orderLineSS = dashedOrderKey.Substring(16, 2);
							this._OrderFO = orderFO;
							this._OrderLineNum = orderLineNum;
							this._OrderLineSL = orderLineSL;
							this._OrderLineSS = orderLineSS;
						}
						catch (Exception ex)
						{
							ProjectData.SetProjectError(ex);
							this._OrderFO = "";
							this._OrderLineNum = "";
							this._OrderLineSL = "";
							this._OrderLineSS = "";
							ProjectData.ClearProjectError();
						}
					}
				}
			}
		}

		/// <summary>
		/// Unlike the dashed getters, this getter has no length check and concatenates whatever the
		/// four fields hold; ToString returns the same string.
		/// </summary>
		public string FOLineSLSS
		{
			get
			{
				return this._OrderFO + this._OrderLineNum + this._OrderLineSL + this._OrderLineSS;
			}
			set
			{
				// Same 15-character split as the FactoryOrder setter.
				string orderKey = value.Trim();
				if (orderKey.Length == 15)
				{
					try
					{
						string orderFO = orderKey.Substring(0, 8);
						string orderLineNum = orderKey.Substring(8, 3);
						string orderLineSL = orderKey.Substring(11, 2);
						string orderLineSS = orderKey.Substring(13, 2);
						this._OrderFO = orderFO;
						this._OrderLineNum = orderLineNum;
						this._OrderLineSL = orderLineSL;
						this._OrderLineSS = orderLineSS;
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						this._OrderFO = "";
						this._OrderLineNum = "";
						this._OrderLineSL = "";
						this._OrderLineSS = "";
						ProjectData.ClearProjectError();
					}
				}
			}
		}

		/// <summary>
		/// Appends a space and at most the first 20 characters of the trimmed job name to the
		/// dashed key.
		/// </summary>
		public string FactoryOrderOEJobName
		{
			get
			{
				if (this._OrderFO.Length == 8 & this._OrderLineNum.Length == 3 & this._OrderLineSL.Length == 2 & this._OrderLineSS.Length == 2)
				{
					try
					{
						return Strings.Trim(this._OrderFO) + "-" + Strings.Trim(this._OrderLineNum) + "-" + Strings.Trim(this._OrderLineSL) + "-" + Strings.Trim(this._OrderLineSS) + " " + Strings.Left(Strings.Trim(this._OrderJobName), 20);
					}
					catch (Exception ex)
					{
						ProjectData.SetProjectError(ex);
						ProjectData.ClearProjectError();
						return "";
					}
				}
				return "";
			}
		}

		/// <summary>
		/// Validates the undashed key from FOLineSLSS: it must have exactly 15 characters,
		/// positions 9 to 11 may be ASCII digits or letters, and every other position must be an
		/// ASCII digit.
		/// </summary>
		public bool FOFormatValid
		{
			get
			{
				try
				{
					int charNumber = 0;
					if (this.FOLineSLSS.Length == 15)
					{
						char[] orderKeyChars = this.FOLineSLSS.ToCharArray();
						int charIndex = 0;
						while (charIndex < orderKeyChars.Length)
						{
							char c = orderKeyChars[charIndex];
							charNumber++;
							// charNumber counts from 1, so positions 9 to 11 are the three
							// line-number characters that follow the 8-character FO.
							if (charNumber >= 9 & charNumber <= 11)
							{
								// Codes 48-57, 65-90 and 97-122 are '0'-'9', 'A'-'Z' and 'a'-'z'.
								// For example, "1234567800A0001" passes, while "12345678001000A"
								// fails at position 15.
								if ((48 > Strings.Asc(c) | Strings.Asc(c) > 57) && (65 > Strings.Asc(c) | Strings.Asc(c) > 90) && (97 > Strings.Asc(c) | Strings.Asc(c) > 122))
								{
									return false;
								}
							}
							else
							{
								if (48 > Strings.Asc(c) | Strings.Asc(c) > 57)
								{
									return false;
								}
							}
							charIndex++;
						}
					}
					else
					{
						return false;
					}
				}
				catch (Exception ex)
				{
					ProjectData.SetProjectError(ex);
					ProjectData.ClearProjectError();
					return false;
				}
				return true;
			}
		}

		/// <summary>
		/// SL defaults to "00" and SS to "01" while FO and line number start empty. A fresh object
		/// therefore fails the length checks, so dashed getters return "" and FOFormatValid is
		/// false until a key is set.
		/// </summary>
		public scOrderData()
		{
			this._PlantId = 0;
			this._AssemLineId = 0;
			this._AssemLineAbbrv = "";
			this._OrderId = 0;
			this._OrderFO = "";
			this._OrderJobName = "";
			this._OrderLineId = 0;
			this._OrderLineNum = "";
			this._OrderLineSL = "00";
			this._OrderLineSS = "01";
			// Day and month are both 1, so parsing "01/01/1901" gives 1 January 1901 whichever
			// order the current culture reads day and month in.
			this._OrderLineTargetDt = Conversions.ToDate("01/01/1901");
			this._OrderLineShipDt = Conversions.ToDate("01/01/1901");
			this._OrderLineShipped = false;
			this._OrderLineAssyStartDt = Conversions.ToDate("01/01/1901");
		}

		public override string ToString()
		{
			return this._OrderFO + this._OrderLineNum + this._OrderLineSL + this._OrderLineSS;
		}
	}
}
