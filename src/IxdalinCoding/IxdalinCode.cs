using System;


namespace IxdalinCoding
{
	public abstract class IxdalinCoding
	{
		/// <summary>
		/// Returns the codec whose type string equals CodeType exactly, or null when none matches,
		/// so callers must check for null. K is passed unchanged to the chosen constructor.
		/// </summary>
		public static IxdalinCode CreateInstance(string CodeType, int K)
		{
			IxdalinCode BC = null;

			// The checks are not chained with else, so if two type strings were equal, the later
			// assignment would win.
			if (CodeType == EmbeddedStringTable.LookupString(111298))
				BC = new FullLengthCode(K);

			if (CodeType == EmbeddedStringTable.LookupString(111292))
				BC = new CodeCodec(K);

			if (CodeType == EmbeddedStringTable.LookupString(111294))
				BC = new ShortCode(K);

			if (CodeType == EmbeddedStringTable.LookupString(111288))
				BC = new IxdalinCodeVariantF(K);

			if (CodeType == EmbeddedStringTable.LookupString(111290))
				BC = new HexCode(K);

			if (CodeType == EmbeddedStringTable.LookupString(111284))
				BC = new IsaCode(K);


			return BC;
		}

		protected IxdalinCoding()
		{
		}
	}

	/// <summary>
	/// Holds up to eleven fields. Each variant creates only the fields its code layout uses and
	/// leaves the rest null.
	/// </summary>
	public abstract class IxdalinCode
	{

		public abstract EnteredCodeInfo SetCode(string Code);

		public abstract string GetCode();

		/// <summary>
		/// Writes one field by its short name, which is matched case-sensitively. There is no KL
		/// case, so KeyLevel cannot be written here and "KL" throws like any unknown name.
		/// </summary>
		public void SetData(string FieldName, int FieldValue)
		{
			switch (FieldName)
			{
				case "EM":

					if (EngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					EngineMode.SetValue(FieldValue);
					break;

				case "LL":
					if (LowLimit == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					LowLimit.SetValue(FieldValue);
					break;

				case "VL":
					if (VehicleLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					VehicleLevel.SetValue(FieldValue);
					break;

				case "VE":
					if (VehicleEquipment == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					VehicleEquipment.SetValue(FieldValue);
					break;

				case "VE2":
					if (VehicleEquipment2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					VehicleEquipment2.SetValue(FieldValue);
					break;

				case "KEM":
					if (KeyEngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					KeyEngineMode.SetValue(FieldValue);
					break;

				case "VE3":
					if (VehicleEquipment3 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					VehicleEquipment3.SetValue(FieldValue);
					break;

				case "ISA":
					if (IsaCode2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					IsaCode2.SetValue(FieldValue);
					break;

				case "RESERVE":
					if (Reserve == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					Reserve.SetValue(FieldValue);
					break;

				case "REST":
					if (REST == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));

					REST.SetValue(FieldValue);
					break;
				// Unknown names and fields this variant does not use raise the same message, so
				// callers cannot tell the two apart.
				default:
					throw new System.ArgumentException(EmbeddedStringTable.LookupString(111247));
			}
		}

		/// <summary>
		/// Reads a field through the explicit int conversion of Support.Binary. Unlike SetData,
		/// this method accepts KL.
		/// </summary>
		public int GetData(string FieldName)
		{
			int FieldValue;

			switch (FieldName)
			{
				case "KL":
					if (KeyLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)KeyLevel;
					break;
				case "EM":
					if (EngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));
					FieldValue = (int)EngineMode;
					break;
				case "LL":
					if (LowLimit == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)LowLimit;
					break;
				case "VL":
					if (VehicleLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)VehicleLevel;
					break;
				case "VE":
					if (VehicleEquipment == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)VehicleEquipment;
					break;
				case "VE2":
					if (VehicleEquipment2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)VehicleEquipment2;
					break;
				case "KEM":
					if (KeyEngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)KeyEngineMode;
					break;
				case "VE3":
					if (VehicleEquipment3 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)VehicleEquipment3;
					break;
				case "ISA":
					if (IsaCode2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)IsaCode2;
					break;
				case "RESERVE":
					if (Reserve == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)Reserve;
					break;
				case "REST":
					if (REST == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));

					FieldValue = (int)REST;
					break;
				default:
					throw new System.ArgumentException(EmbeddedStringTable.LookupString(111432));
			}

			return FieldValue;
		}

		/// <summary>
		/// Limits come from the field's own Binary. Unknown or unused fields throw, as in GetData.
		/// </summary>
		public int GetMinValue(string FieldName)
		{
			int MinValue;

			switch (FieldName)
			{
				case "KL":
					if (KeyLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = KeyLevel.Min;
					break;
				case "EM":
					if (EngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));
					MinValue = EngineMode.Min;
					break;
				case "LL":
					if (LowLimit == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = LowLimit.Min;
					break;
				case "VL":
					if (VehicleLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = VehicleLevel.Min;
					break;
				case "VE":
					if (VehicleEquipment == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = VehicleEquipment.Min;
					break;
				case "VE2":
					if (VehicleEquipment2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = VehicleEquipment2.Min;
					break;
				case "KEM":
					if (KeyEngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = KeyEngineMode.Min;
					break;
				case "VE3":
					if (VehicleEquipment3 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = VehicleEquipment3.Min;
					break;
				case "ISA":
					if (IsaCode2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = IsaCode2.Min;
					break;
				case "RESERVE":
					if (Reserve == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = Reserve.Min;
					break;
				case "REST":
					if (REST == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));

					MinValue = REST.Min;
					break;
				default:
					throw new System.ArgumentException(EmbeddedStringTable.LookupString(111369));
			}

			return MinValue;
		}

		public int GetMaxValue(string FieldName)
		{
			int MaxValue;

			switch (FieldName)
			{
				case "KL":
					if (KeyLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = KeyLevel.Max;
					break;
				case "EM":
					if (EngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));
					MaxValue = EngineMode.Max;
					break;
				case "LL":
					if (LowLimit == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = LowLimit.Max;
					break;
				case "VL":
					if (VehicleLevel == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = VehicleLevel.Max;
					break;
				case "VE":
					if (VehicleEquipment == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = VehicleEquipment.Max;
					break;
				case "VE2":
					if (VehicleEquipment2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = VehicleEquipment2.Max;
					break;
				case "KEM":
					if (KeyEngineMode == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = KeyEngineMode.Max;
					break;
				case "VE3":
					if (VehicleEquipment3 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = VehicleEquipment3.Max;
					break;
				case "ISA":
					if (IsaCode2 == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = IsaCode2.Max;
					break;
				case "RESERVE":
					if (Reserve == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = Reserve.Max;
					break;
				case "REST":
					if (REST == null)
						throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));

					MaxValue = REST.Max;
					break;
				default:
					throw new System.ArgumentException(EmbeddedStringTable.LookupString(111562));
			}

			return MaxValue;
		}


		/// <summary>
		/// Zeroes every field that exists except KeyLevel and IsaCode2, which keep their values.
		/// Null fields are skipped instead of throwing.
		/// </summary>
		public void ResetFields()
		{
			if (EngineMode != null)
				EngineMode.SetValue(0);

			if (LowLimit != null)
				LowLimit.SetValue(0);

			if (VehicleLevel != null)
				VehicleLevel.SetValue(0);
			if (VehicleEquipment != null)
				VehicleEquipment.SetValue(0);
			if (VehicleEquipment2 != null)
				VehicleEquipment2.SetValue(0);
			if (KeyEngineMode != null)
				KeyEngineMode.SetValue(0);
			if (VehicleEquipment3 != null)
				VehicleEquipment3.SetValue(0);
			if (Reserve != null)
				Reserve.SetValue(0);
			if (REST != null)
				REST.SetValue(0);
		}

		/// <summary>
		/// Each variant computes this from its own fields.
		/// </summary>
		public abstract double Quantisation
		{
			get;
		}

		/// <summary>
		/// A field left null by the subclass constructor makes the name-based accessors throw
		/// ArgumentException, and ResetFields skips it.
		/// </summary>
		protected Support.Binary KeyLevel;
		protected Support.Binary EngineMode;
		protected Support.Binary LowLimit;
		protected Support.Binary VehicleLevel;
		protected Support.Binary VehicleEquipment;
		protected Support.Binary VehicleEquipment2;
		protected Support.Binary KeyEngineMode;
		protected Support.Binary VehicleEquipment3;
		protected Support.Binary IsaCode2;
		protected Support.Binary Reserve;
		protected Support.Binary REST;

		protected IxdalinCode()
		{
		}
	}
}
