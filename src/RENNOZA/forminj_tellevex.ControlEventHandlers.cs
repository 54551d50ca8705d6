using System;

namespace RENNOZA
{
	public partial class forminj_tellevex : System.Windows.Forms.Form
	{
		private bool CanCode(int a)
		{
			bool result = false;

			if (Form1.BLOCCA_CODIFICA)
			{
				return result;
			}

			if (Form1.datiiniettore[a].Manufacturer == "DENSO")
			{
				if (Form1.datiiniettore[a].CODICE.Length > 7)
				{
					result = true;
				}
			}

			if (Form1.datiiniettore[a].Manufacturer == "IXDALIN")
			{
				if (Form1.LICENZA_C3I < Form1.Realdatetime)
				{
					if (Form1.datiiniettore[a].CodeType == "CodiceVuoto")
					{
						System.Windows.Forms.MessageBox.Show("License expired");
						result = false;
					}
					else
					{
						result = true;
					}
				}
				else
				{
					result = true;
				}
			}

			if (Form1.datiiniettore[a].Manufacturer == "ZEXEL")
			{
				if (CodeLabel.Text.ToUpper() == "")
				{
					result = false;
					return result;
				}
				else
				{
					result = true;
				}

				if (Form1.VERSIONE_LICENZA == 5)
				{

					if (!Form1.QRCODER_CONNESSO)
					{
						result = false;
						System.Windows.Forms.MessageBox.Show("QRCoder to read/update injector code not detected!");
					}

					if (Form1.CODER_LICENZA_ERRATA)
					{
						result = false;
						System.Windows.Forms.MessageBox.Show("QRCoder to read/update injector code license; QRCoder connected incompatible with software license!");
					}
					if (Form1.LICENZA_QR < Form1.Realdatetime)
					{
						result = false;
						System.Windows.Forms.MessageBox.Show("QRCoder subscription not updated");
					}


				}
				else
				{
					if (Form1.datiiniettore[a].QR_SubscriptionNeeded == "TRUE")
					{
						if (!Form1.QRCODER_CONNESSO)
						{
							result = false;
							System.Windows.Forms.MessageBox.Show("QRCoder to read/update injector code not detected!");
						}

						if (Form1.CODER_LICENZA_ERRATA)
						{
							result = false;
							System.Windows.Forms.MessageBox.Show("QRCoder to read/update injector code license; QRCoder connected incompatible with software license!");
						}
						if (Form1.LICENZA_QR < Form1.Realdatetime)
						{
							result = false;
							System.Windows.Forms.MessageBox.Show("QRCoder subscription not updated");
						}
					}

				}
			}

			if (Form1.datiiniettore[a].CodeType == "QR2")
			{
				result = false;
				System.Windows.Forms.MessageBox.Show("The button is disabled because the injector has no code!");
			}
			return result;
		}
		private void ApplyNominalFlow()
		{

			switch (Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].CodeField)
			{
				case "IXDALIN":


					ixdalin_VE = (int)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
					break;
				case "E001A":
					ixdalin_VE2 = (int)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
					break;
				case "D001":
					ixdalin_LL = (int)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
					break;
				case "I001":
					ixdalin_VL = (int)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
					break;
				case "EF002":
					ixdalin_EM = (int)(Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - RISULTATO_TEST[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE]);
					break;
			}

		}

		private void UpdateCodingButton(object a, EventArgs e)
		{
			if (INIETTORE_INSTALLATO[1])
			{


				if (CanCode(1))
				{
					CODIFICA_INJ[1] = CODIFICA_INJ[1] ? false : true;
					if (CODIFICA_INJ[1] == true)
					{

						button_codifica1.BackgroundImage = RENNOZA.Properties.Resources.dis;
						ToggleAllTestItems(null, null);
					}
					else
					{
						button_codifica1.BackgroundImage = null;
					}
				}



			}
		}

		private void SetupChartStrip()
		{
			StatusLabel.Visible = false;


			chart1.Series.Clear();
			chart1.Series.Add("GraphLine0");
			chart1.Series["GraphLine0"].ChartType = "Line";

			chart1.ChartAreas[0].AxisY.StripLines.Add(new Dundas.Charting.WinControl.StripLine());

			chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].IntervalOffset = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - range;
			chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].StripWidth = range * 2;
			chart1.ChartAreas["ChartArea1"].AxisY.StripLines[0].BackColor = System.Drawing.Color.LightGreen;


			chart1.Visible = true;
			Form1.VISUALIZZAGRAFICO = true;

		}

		private void RefreshReportInj1(object a, EventArgs e)
		{
			int j = 1;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void RefreshReportInj2(object a, EventArgs e)
		{
			int j = 2;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void RefreshReportInj3(object a, EventArgs e)
		{
			int j = 5;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void RefreshReportInj4(object a, EventArgs e)
		{
			int j = 6;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void RefreshReportInj5(object a, EventArgs e)
		{
			int j = 7;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void RefreshReportInj6(object a, EventArgs e)
		{
			int j = 8;
			ClasseReportInj.InjectorIndex = j;
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void ResetInjector(object a, EventArgs e)
		{
			if ((Form1.TESTINCORSO == false))
			{
				label_inj1.Text = "";
				textBox1.Text = "";
				CodeLabel.Text = "";
				INIETTORE_INSTALLATO[1] = false;
				button_codifica1.BackgroundImage = null;
				CODIFICA_INJ[1] = false;
				CodedItemsList.Items.Clear();
				Form1.common.cancella_report_singolo(1);
			}
		}

		private void OpenCustomerForm(object a, EventArgs e)
		{
			FormCliente wa_fm = new FormCliente();
			wa_fm.Show();
		}

		private void RefreshReportClick(object a, EventArgs e)
		{
			reportViewer1.RefreshReport();
			reportViewer1.Refresh();
		}

		private void ClearReport(object a, EventArgs e)
		{
			reportViewer1.Clear();
			reportViewer1.Refresh();
		}

		private void ToggleSimulatorTimer(object a, EventArgs e)
		{
			if (Form1.SIMULATORE)
			{
				Form1.accelera_timer = Form1.accelera_timer ? false : true;
			}

		}

		private void EnterInjectorCode(object a, EventArgs e)
		{
			if (INIETTORE_INSTALLATO[1])
			{

				FormInputCode wa_fm = InputForm;
				wa_fm.iniettore = 1;
				System.Windows.Forms.DialogResult wa_ds_result = InputForm.ShowDialog();

				if (!this.MOSTRA_TEMPO_DI_APERTURA[1])
				{
					if (Form1.datiiniettore[1].Manufacturer.ToUpper() == "LUCAS")
					{
						InputForm.valido = false;
					}
				}
				if (InputForm.valido && !Form1.LICENZAEXT_SCADUTA)
				{
					textBox1.Text = InputForm.textBox1.Text;

					Form1.datiiniettore[1].CODICE = textBox1.Text;
					Form1.datiiniettore[1].OLD_CODICE = textBox1.Text;
					button_codifica1.Enabled = true;
					button_codifica1.BackgroundImage = null;

				}
				else
				{
					System.Windows.Forms.MessageBox.Show("Wrong input!");
					textBox1.Text = "";
					Form1.datiiniettore[1].CODICE = textBox1.Text;
					Form1.datiiniettore[1].OLD_CODICE = textBox1.Text;
					button_codifica1.Enabled = false;
					button_codifica1.BackgroundImage = null;


				}

			}
		}

		private void ClearCoding(object a, EventArgs e)
		{
			CODIFICA_INJ[1] = false;
			button_codifica1.BackgroundImage = null;
		}

		private void OpenSerialInput(object a, EventArgs e)
		{


			FormInputSerial f = new FormInputSerial();
			f.iniettore = 1;
			f.ShowDialog();

		}

		private void ComputeOptimalRange()
		{
			forminj_tellevex wa_fm = this;
			float wa_float = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 10 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
			if (true)
			{
				wa_fm.ottimalemin = wa_float;
			}
			{
				ottimalemin = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow - ottimalemin;
				ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].FlowRange / 10 * Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow;
			}
			ottimalemax = Form1.datitest[INIETTORE_DA_TESTARE, TEST_DA_ESEGUIRE].NominalFlow + ottimalemax;
		}

		private void OnFormClosingIgnored(object a, System.ComponentModel.CancelEventArgs e)
		{
		}

		private void SearchListItems(object a, EventArgs e)
		{
			string ws_stringa = CodeEntryBox.Text;

			var ws_index = this.InjectorFileList.FindString(ws_stringa);

			if (ws_index != -1)
			{
				this.InjectorFileList.SetSelected(ws_index, true);
			}
		}

		private void OnCodeLabelMouseUp(object a, System.Windows.Forms.MouseEventArgs e)
		{
			int j = label_c1.Text.Length;
			if (j > 0)
			{
				if ((Form1.datiiniettore[1].Manufacturer.ToUpper() == "TELLEVEX") == true)
				{
					if (Form1.datiiniettore[1].CodeType == "QR2")
					{
						Form1.common.correggi_tempo_risposta = true;
						RecalculateInjectorCode(1);
						return;
					}
					if (Form1.datiiniettore[1].estensione_parametro == "U")
					{
						SaveResponseTime(1, PressureTrackBar.Value);
						return;
					}
					else
					{
						System.Windows.Forms.MessageBox.Show("The code not set into injector!");
						return;
					}
				}
			}
		}

		private void SetTrackValueFirst(object a, EventArgs e)
		{
			PressureTrackBar.Value = 0;
			OnCodeLabelMouseUp(null, null);
		}

		private void SetTrackValueSecond(object a, EventArgs e)
		{
			PressureTrackBar.Value = 332;
			OnCodeLabelMouseUp(null, null);
		}

		private void SetTrackValueThird(object a, EventArgs e)
		{
			PressureTrackBar.Value = 108;
			OnCodeLabelMouseUp(null, null);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (this.Components != null)
					this.Components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
