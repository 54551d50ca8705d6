/*
 * Sends one request frame over the serial port serialCOM2 on each call, and comandoinviato chooses
 * which one: an injector request built in ASKINJ, a relay request in ASKRELE or a driver request
 * in ASKDRV. Each case fills its status bytes from the flag sets and adds an XOR checksum. It then
 * writes the frame starting at offset GetInt(1), replaces RXBYTES with an array sized for the
 * reply the current MACHINE gives, and resets bytesRX. Last, it stores the next comandoinviato
 * value and sets RtsEnable. Frames go out only while RtsEnable is false, so RtsEnable gates one
 * request from the next.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace RENNOZA
{
	public partial class Form1 : Form
	{
		/// <summary>
		/// Does at most one send per call. If RtsEnable is true, or comandoinviato is not 0, 1 or
		/// 2, nothing is sent and no field changes.
		/// </summary>
		private void invianextcommand()
		{
			// Any exception, for example from a serial write, ends the call quietly. Fields
			// already changed before the throw keep their new values.
			try
			{
				// RTS works as a busy flag here. Once a case sets it to a true value, later calls
				// skip all sending until something clears it.
				if (!serialCOM2.RtsEnable)
				{
					switch (comandoinviato)
					{
						case 0:
							{
								// The status byte starts at a base constant, and a fixed constant
								// is added for each set PCINFO1 flag. PCINFO2 and both DRV_OUT
								// bytes below use the same eight constants in the same order. So a
								// flag at a given position adds the same amount in all four bytes.
								ASKINJ[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(1);
								if (PCINFO1.bit0)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(2));
								}
								if (PCINFO1.bit1)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(6));
								}
								if (PCINFO1.bit2)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(8));
								}
								if (PCINFO1.bit3)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(0));
								}
								if (PCINFO1.bit4)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(18));
								}
								if (PCINFO1.bit5)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(3));
								}
								if (PCINFO1.bit6)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(87));
									// RICHIEDIDATIDRV is read below, in this same call, to pick
									// the reply size. Nothing in this method resets it.
									RICHIEDIDATIDRV = NumericConstants.GetInt(2) != 0;
								}
								if (PCINFO1.bit7)
								{
									ASKINJ[NumericConstants.GetInt(8)] = (byte)(ASKINJ[NumericConstants.GetInt(8)] + NumericConstants.GetInt(179));
								}
								// The byte at index GetInt(6) is the frame length, and it chooses
								// the checksum layout. For the long layout, the XOR starts from
								// the byte at GetInt(1), the same offset the write starts at. It
								// folds in each index from GetInt(2), in steps of GetInt(2), below
								// GetInt(18), and the result is stored at GetInt(18). If the
								// length matches neither constant, no checksum is written.
								if (ASKINJ[NumericConstants.GetInt(6)] == NumericConstants.GetInt(19))
								{
									byte longChecksum = ASKINJ[NumericConstants.GetInt(1)];
									for (int k = NumericConstants.GetInt(2); k < NumericConstants.GetInt(18); k += NumericConstants.GetInt(2))
									{
										longChecksum ^= ASKINJ[k];
									}
									ASKINJ[NumericConstants.GetInt(18)] = longChecksum;
								}
								// The short layout uses the same scheme, but it stops below
								// GetInt(14) and stores the result at index GetInt(14).
								if (ASKINJ[NumericConstants.GetInt(6)] == NumericConstants.GetInt(15))
								{
									byte shortChecksum = ASKINJ[NumericConstants.GetInt(1)];
									for (int l = NumericConstants.GetInt(2); l < NumericConstants.GetInt(14); l += NumericConstants.GetInt(2))
									{
										shortChecksum ^= ASKINJ[l];
									}
									ASKINJ[NumericConstants.GetInt(14)] = shortChecksum;
								}
								// The expected reply size depends on the upper-cased machine name.
								// The first group always expects GetInt(19) bytes. The second
								// group, and every other machine, expect a larger size once
								// RICHIEDIDATIDRV is set.
								string injMachine = MACHINE.ToUpper();
								if (injMachine == EmbeddedStringTable.LookupString(4493) || injMachine == EmbeddedStringTable.LookupString(4484) || injMachine == EmbeddedStringTable.LookupString(4732))
								{
									bytesattesi = NumericConstants.GetInt(19);
								}
								else if (injMachine == EmbeddedStringTable.LookupString(4540) || injMachine == EmbeddedStringTable.LookupString(4526) || injMachine == EmbeddedStringTable.LookupString(4509) || injMachine == EmbeddedStringTable.LookupString(4500))
								{
									if (!RICHIEDIDATIDRV)
									{
										bytesattesi = NumericConstants.GetInt(19);
									}
									else
									{
										bytesattesi = NumericConstants.GetInt(62);
									}
								}
								else
								{
									if (!RICHIEDIDATIDRV)
									{
										bytesattesi = NumericConstants.GetInt(13);
									}
									else
									{
										bytesattesi = NumericConstants.GetInt(62);
									}
								}
								// The count passed to Write is the frame's own length byte, so
								// changing that byte changes how many bytes are sent.
								serialCOM2.Write(ASKINJ, NumericConstants.GetInt(1), ASKINJ[NumericConstants.GetInt(6)]);
								// A new array replaces RXBYTES, sized for the reply just
								// requested. Bytes from the previous reply are therefore not kept
								// in it.
								RXBYTES = new byte[bytesattesi];
								bytesRX = NumericConstants.GetInt(1);
								// Unlike the size check above, this compares MACHINE without
								// upper-casing it, so a match here depends on exact case. The
								// value stored picks the case the next call runs.
								if (MACHINE == EmbeddedStringTable.LookupString(4493) || MACHINE == EmbeddedStringTable.LookupString(4732) || MACHINE == EmbeddedStringTable.LookupString(4484))
								{
									comandoinviato = NumericConstants.GetInt(6);
								}
								else
								{
									comandoinviato = NumericConstants.GetInt(2);
								}
								// Blocks the calling thread for a fixed delay after the write and
								// before RTS changes. The same pause follows every case.
								Thread.Sleep(NumericConstants.GetInt(23));
								serialCOM2.RtsEnable = NumericConstants.GetInt(2) != 0;
								break;
							}
						case 1:
							{
								// The relay checksum follows the injector scheme: it is seeded
								// from GetInt(1), folds in indexes from GetInt(2) below GetInt(9),
								// and is stored at GetInt(9).
								byte releChecksum = ASKRELE[NumericConstants.GetInt(1)];
								for (int i = NumericConstants.GetInt(2); i < NumericConstants.GetInt(9); i += NumericConstants.GetInt(2))
								{
									releChecksum ^= ASKRELE[i];
								}
								ASKRELE[NumericConstants.GetInt(9)] = releChecksum;
								// Here the whole array from offset GetInt(1) is written, not a
								// count taken from a length byte.
								serialCOM2.Write(ASKRELE, NumericConstants.GetInt(1), ASKRELE.Length);
								bytesattesi = NumericConstants.GetInt(8);
								RXBYTES = new byte[bytesattesi];
								bytesRX = NumericConstants.GetInt(1);
								comandoinviato = NumericConstants.GetInt(6);
								Thread.Sleep(NumericConstants.GetInt(23));
								serialCOM2.RtsEnable = NumericConstants.GetInt(2) != 0;
								// inviacomandoDENSO runs after RTS has already been set, so the
								// RtsEnable gate does not stop it.
								if (DENSOEXT)
								{
									inviacomandoDENSO();
								}
								break;
							}
						case 2:
							{
								ASKDRV[NumericConstants.GetInt(7)] = (byte)NumericConstants.GetInt(6);
								ASKDRV[NumericConstants.GetInt(8)] = (byte)NumericConstants.GetInt(1);
								// PCINFO2.bit0 is changed further down (when no test is running,
								// or when the pressure target is high). Those changes only reach
								// this byte on the next driver frame.
								if (PCINFO2.bit0)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(2));
								}
								if (PCINFO2.bit1)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(6));
								}
								if (PCINFO2.bit2)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(8));
								}
								if (PCINFO2.bit3)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(0));
								}
								if (PCINFO2.bit4)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(18));
								}
								if (PCINFO2.bit5)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(3));
								}
								if (PCINFO2.bit6)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(87));
								}
								if (PCINFO2.bit7)
								{
									ASKDRV[NumericConstants.GetInt(8)] = (byte)(ASKDRV[NumericConstants.GetInt(8)] + NumericConstants.GetInt(179));
								}

								// When no test is running, the target falls back to a fixed value.
								// The PID set point is then refreshed on every driver frame.
								if (!TESTINCORSO)
								{
									PRESSIONEDAOTTENERE = NumericConstants.GetDouble(2);
								}
								Form1.My_PID.SetPoint.SetValue(PRESSIONEDAOTTENERE);
								if (STARTTESTFREE)
								{
									// In a free test, the controller output for the measured
									// pressure fills the byte at GetInt(5). The pump equipment
									// type then decides which extra driver bytes are forced.
									ASKDRV[NumericConstants.GetInt(5)] = (byte)My_PID.SetNewEntry(PRESSIONE_EFFETTIVA);
									string pumpEquipment = Form1.datipompa.PumpEquipment;
									if (pumpEquipment == EmbeddedStringTable.LookupString(4724))
									{
										ASKDRV[NumericConstants.GetInt(9)] = (byte)NumericConstants.GetInt(1);
										ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(421);
									}
									else if (pumpEquipment == EmbeddedStringTable.LookupString(4713))
									{
										ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(421);
									}
								}
								if (TESTINCORSO == false)
								{
									PCINFO2.bit0 = NumericConstants.GetInt(1) != 0;
									My_PID.Stop();
								}
								if (PRESSIONEDAOTTENERE >= NumericConstants.GetDouble(32))
								{
									PCINFO2.bit0 = NumericConstants.GetInt(2) != 0;
								}
								if (TESTINCORSO && Form1.datipompa.PressureControl == EmbeddedStringTable.LookupString(4685))
								{
									ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(421);
								}
								// The PID output is used here only when none of the listed test
								// flags is active. The inner checks use exact float equality on
								// the regulator current.
								if (!STARTTESTCONTINUITA && !STARTTESTFUNZIONALITADOWN && !statusF7 && !statusF6 && !STARTTESTFREE)
								{
									if (Form1.datipompa.PressureControl == EmbeddedStringTable.LookupString(4664))
									{
										ASKDRV[NumericConstants.GetInt(5)] = (byte)My_PID.SetNewEntry(PRESSIONE_EFFETTIVA);
										if (Form1.datipompa.II_RegulatorCurrentForInjTests == NumericConstants.GetFloat(8))
										{
											ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(421);
										}
									}
									else
									{
										ASKDRV[NumericConstants.GetInt(5)] = (byte)My_PID.SetNewEntry(PRESSIONE_EFFETTIVA);
										if (!STARTTESTDENSOEXT && Form1.datipompa.II_RegulatorCurrentForInjTests == NumericConstants.GetFloat(8))
										{
											ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(421);
										}
									}
								}
								// These assignments run in order, so later ones win at index
								// GetInt(5): PID output first, then the functional-test constant,
								// then the machine override further down.
								if (STARTTESTFUNZIONALITAUP || STARTTESTFUNZIONALITADOWN)
								{
									ASKDRV[NumericConstants.GetInt(5)] = (byte)NumericConstants.GetInt(342);
								}
								// GetDouble(2) is also the idle target set above, so this branch
								// matches a downward functional test whose target is that idle
								// value.
								if (STARTTESTFUNZIONALITADOWN && PRESSIONEDAOTTENERE == NumericConstants.GetDouble(2))
								{
									ASKDRV[NumericConstants.GetInt(5)] = (byte)NumericConstants.GetInt(342);
									ASKDRV[NumericConstants.GetInt(base10)] = (byte)NumericConstants.GetInt(1);
								}
								// For these two machines, a fresh PID output replaces whatever was
								// stored and is copied to the base10 index. SetNewEntry can
								// therefore be called more than once for a single frame.
								if (MACHINE == EmbeddedStringTable.LookupString(4493) || MACHINE == EmbeddedStringTable.LookupString(4732))
								{
									ASKDRV[NumericConstants.GetInt(5)] = (byte)My_PID.SetNewEntry(PRESSIONE_EFFETTIVA);
									ASKDRV[NumericConstants.GetInt(base10)] = ASKDRV[NumericConstants.GetInt(5)];
								}
								// The upper-cased pump equipment is compared here, while the
								// free-test check above compares it as is. The byte at GetInt(9)
								// is replaced only when it holds GetInt(70).
								if (POMPASELEZIONATABOOL && Form1.datipompa.PumpEquipment.ToUpper() == EmbeddedStringTable.LookupString(4655))
								{
									if (ASKDRV[NumericConstants.GetInt(9)] == NumericConstants.GetInt(70))
									{
										ASKDRV[NumericConstants.GetInt(9)] = (byte)NumericConstants.GetInt(1);
									}
								}
								// The float-to-byte cast drops the fraction. For example, KSPEED
								// 2.5 times VELOCITA 10.3 gives 25.75, which is sent as 25.
								ASKDRV[NumericConstants.GetInt(0)] = (byte)(KSPEED * (float)VELOCITA);
								Form1.DRV_OUT1.bit3 = TERMOREGOLAZIONE;
								if (!TERMOREGOLAZIONE)
								{
									DRV_OUT1.bit4 = NumericConstants.GetInt(1) != 0;
									DRV_OUT1.bit5 = NumericConstants.GetInt(1) != 0;
								}
								else
								{
									// At exactly the threshold temperature both of the following
									// checks run, and the second one's bit values win. The two
									// band checks after them then override both when the oil is
									// within GetFloat(9) of the working temperature in the
									// direction of travel.
									float temperatureThreshold = Convert.ToSingle(TEMPERATURA_DI_LAVORO - NumericConstants.GetFloat(80));
									if (storagedata.tempolio >= temperatureThreshold)
									{
										DRV_OUT1.bit5 = NumericConstants.GetInt(1) != 0;
										DRV_OUT1.bit4 = NumericConstants.GetInt(2) != 0;
									}
									if (storagedata.tempolio <= temperatureThreshold)
									{
										DRV_OUT1.bit5 = NumericConstants.GetInt(2) != 0;
										DRV_OUT1.bit4 = NumericConstants.GetInt(1) != 0;
									}
									if (TEMPERATURA_IN_DISCESA && storagedata.tempolio >= TEMPERATURA_DI_LAVORO && storagedata.tempolio <= TEMPERATURA_DI_LAVORO + NumericConstants.GetFloat(9))
									{
										DRV_OUT1.bit4 = NumericConstants.GetInt(1) != 0;
										DRV_OUT1.bit5 = NumericConstants.GetInt(1) != 0;
									}
									if (TEMPERATURA_IN_SALITA && storagedata.tempolio >= TEMPERATURA_DI_LAVORO - NumericConstants.GetFloat(9) && storagedata.tempolio <= TEMPERATURA_DI_LAVORO)
									{
										DRV_OUT1.bit5 = NumericConstants.GetInt(1) != 0;
										DRV_OUT1.bit4 = NumericConstants.GetInt(1) != 0;
									}
								}
								// With INVERTER_KEB set, bit6 keeps whatever value it had before
								// this call.
								if (!INVERTER_KEB)
								{
									DRV_OUT1.bit6 = (datipompa.PumpDirection == EmbeddedStringTable.LookupString(4628)) ? NumericConstants.GetInt(2) != 0 : NumericConstants.GetInt(1) != 0;
								}
								// DRV_OUT1 is packed with the same base and per-flag constants as
								// the status bytes above. This includes bit3, just copied from
								// TERMOREGOLAZIONE, and bits 4 to 6 set in the steps before.
								ASKDRV[NumericConstants.GetInt(11)] = (byte)NumericConstants.GetInt(1);
								if (DRV_OUT1.bit0)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(2));
								}
								if (DRV_OUT1.bit1)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(6));
								}
								if (DRV_OUT1.bit2)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(8));
								}
								if (DRV_OUT1.bit3)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(0));
								}
								if (DRV_OUT1.bit4)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(18));
								}
								if (DRV_OUT1.bit5)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(3));
								}
								if (DRV_OUT1.bit6)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(87));
								}
								if (DRV_OUT1.bit7)
								{
									ASKDRV[NumericConstants.GetInt(11)] = (byte)(ASKDRV[NumericConstants.GetInt(11)] + NumericConstants.GetInt(179));
								}
								// DRV_OUT2 flags are not assigned in this method, so this byte
								// reflects their current state.
								ASKDRV[NumericConstants.GetInt(12)] = (byte)NumericConstants.GetInt(1);
								if (DRV_OUT2.bit0)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(2));
								}
								if (DRV_OUT2.bit1)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(6));
								}
								if (DRV_OUT2.bit2)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(8));
								}
								if (DRV_OUT2.bit3)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(0));
								}
								if (DRV_OUT2.bit4)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(18));
								}
								if (DRV_OUT2.bit5)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(3));
								}
								if (DRV_OUT2.bit6)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(87));
								}
								if (DRV_OUT2.bit7)
								{
									ASKDRV[NumericConstants.GetInt(12)] = (byte)(ASKDRV[NumericConstants.GetInt(12)] + NumericConstants.GetInt(179));
								}
								// The driver checksum is seeded from GetInt(1), folds in indexes
								// from GetInt(2) below GetInt(15), and is stored at GetInt(15). It
								// must come after every byte above has been written, or the frame
								// goes out with a stale checksum.
								byte drvChecksum = ASKDRV[NumericConstants.GetInt(1)];
								for (int j = NumericConstants.GetInt(2); j < NumericConstants.GetInt(15); j += NumericConstants.GetInt(2))
								{
									drvChecksum ^= ASKDRV[j];
								}
								ASKDRV[NumericConstants.GetInt(15)] = drvChecksum;
								serialCOM2.Write(ASKDRV, NumericConstants.GetInt(1), ASKDRV.Length);
								// Seven machine names expect a driver reply of GetInt(12) bytes,
								// and every other machine expects GetInt(0) bytes.
								string text = MACHINE.ToUpper();
								if (text == EmbeddedStringTable.LookupString(4540) || text == EmbeddedStringTable.LookupString(4526) || text == EmbeddedStringTable.LookupString(4493) || text == EmbeddedStringTable.LookupString(4484) || text == EmbeddedStringTable.LookupString(4732) || text == EmbeddedStringTable.LookupString(4509) || text == EmbeddedStringTable.LookupString(4500))
								{
									bytesattesi = NumericConstants.GetInt(12);
								}
								else
								{
									bytesattesi = NumericConstants.GetInt(0);
								}
								RXBYTES = new byte[bytesattesi];
								// RXBYTES_DRV refers to the same array as RXBYTES, not a copy.
								// Bytes received into RXBYTES show up here until a later request
								// replaces RXBYTES.
								RXBYTES_DRV = RXBYTES;
								bytesRX = NumericConstants.GetInt(1);
								// After a driver frame, the next call moves on to the case chosen
								// by this value.
								comandoinviato = NumericConstants.GetInt(1);
								Thread.Sleep(NumericConstants.GetInt(23));
								serialCOM2.RtsEnable = NumericConstants.GetInt(2) != 0;
								break;
							}
					}
				}
			}
			catch (Exception)
			{
			}
		}
	}
}
