/********************************************************/
/*																													/
/*	This file contains all additional code of TALDAVO		/
/*  related to the coding of devices.										/
/*																											/
/********************************************************/

/********************************************************/

	// Class for entering and generating device codes

		class CodeCodec : IxdalinCoding.IxdalinCode
		{
			// Zeichenvorrat des Codes
			const string CodeAlphabet = "ABCDEFGHIKLMNOPRSTUVWXYZ12345678";
			// Anzahl Zeichen im Code
			const int CodeLength = 6;

			/// <summary>
			/// Key level restored by ResetToDefaults, both at construction and after a code whose
			/// checksum does not match; it comes from the constructor argument, while the other
			/// parameters reset to fixed constants.
			/// </summary>
			private int defaultKeyLevel;

			// Konstruktor

				public CodeCodec(int keyLevel)
				{
					// Each parameter is a Support.Binary built from a constant pair; its value is
					// filled from, and written back to, the bit positions that SetCode and GetCode
					// share.
					KeyLevel = new Support.Binary(NumericConstants.GetInt(6), (Support.Binary.DataFormat)(byte)NumericConstants.GetInt(2));

					EngineMode = new Support.Binary(NumericConstants.GetInt(5), (Support.Binary.DataFormat)(byte)NumericConstants.GetInt(1));
					LowLimit = new Support.Binary(NumericConstants.GetInt(9), (Support.Binary.DataFormat)(byte)NumericConstants.GetInt(1));
					VehicleLevel = new Support.Binary(NumericConstants.GetInt(5), (Support.Binary.DataFormat)(byte)NumericConstants.GetInt(1));
					VehicleEquipment = new Support.Binary(NumericConstants.GetInt(9), (Support.Binary.DataFormat)(byte)NumericConstants.GetInt(1));

					// Must be assigned before ResetToDefaults runs, because that method copies it
					// into KeyLevel.
					defaultKeyLevel = keyLevel;

					// Gives every parameter a defined value, so GetCode can produce a code even if
					// SetCode is never called.
					ResetToDefaults();

				}


			// Quantisierung

				public override double Quantisation
				{
					get
					{
						// Quantisation depends only on the current key level, so it changes after
						// a successful SetCode or a reset; any level not matched by the listed
						// cases, including a negative one, takes the default branch.
						switch ((int)KeyLevel)
						{
							case 0:		return NumericConstants.GetDouble(173);
							case 1:		return NumericConstants.GetDouble(174);
							case 2:		return NumericConstants.GetDouble(29);
							default:	return NumericConstants.GetDouble(33);
						}
					}
				}

			// Code eingeben

				public override IxdalinCoding.EnteredCodeInfo SetCode(string Code)
				{

					// Falsche Länge -> nix machen

						if (Code.Length != NumericConstants.GetInt(10)) return (IxdalinCoding.EnteredCodeInfo)NumericConstants.GetInt(7);

					// Groß machen

						Code = Code.ToUpper();

					// Codedaten auseinander nehmen

						BitSequence bits = new BitSequence();

						// Turns each visited code character into its index in a lookup table and
						// writes that index as a fixed-width bit group; GetCode uses the same loop
						// bounds and group width, which keeps the two methods symmetric.
						for (int x = NumericConstants.GetInt(1); x < NumericConstants.GetInt(10); x += NumericConstants.GetInt(2))
						{
							// Upper-casing beforehand lets lower-case input match; a character
							// missing from the table returns a distinct result before any
							// parameter is touched.
							int index = EmbeddedStringTable.LookupString(117929).IndexOf(Code[x]);
							if (index == -1) return (IxdalinCoding.EnteredCodeInfo)NumericConstants.GetInt(6);
							bits.FillBits(NumericConstants.GetInt(9) * x, NumericConstants.GetInt(9), (byte)index);
						}

					// Parameter einsortieren

						EngineMode.SetValue(bits.ExtractBits((byte)NumericConstants.GetInt(1), (byte)NumericConstants.GetInt(5)));
						// Each parameter is read from the same offset GetCode writes it to;
						// changing an offset in only one of the two methods would break
						// round-tripping.
						LowLimit.SetValue(bits.ExtractBits((byte)NumericConstants.GetInt(5), (byte)NumericConstants.GetInt(9)));
						VehicleLevel.SetValue(bits.ExtractBits((byte)NumericConstants.GetInt(14), (byte)NumericConstants.GetInt(5)));
						VehicleEquipment.SetValue(bits.ExtractBits((byte)NumericConstants.GetInt(21), (byte)NumericConstants.GetInt(9)));
						KeyLevel.SetValue(bits.ExtractBits((byte)NumericConstants.GetInt(38), (byte)NumericConstants.GetInt(6)));

					// Checksumme prüfen

						int storedChecksum = bits.ReadValue(NumericConstants.GetInt(31), NumericConstants.GetInt(8));
						// Recomputed from the parameters just decoded, then compared against the
						// checksum value carried inside the code itself.
						int checksum = ComputeChecksum();

						// Only a match keeps the decoded parameters, because they were already
						// written into the fields above.
						if(storedChecksum == checksum)
						{
							// Code ist OK -> neue Parameter

							return (IxdalinCoding.EnteredCodeInfo)NumericConstants.GetInt(1);
						}

						else
						{
							// Code ist nicht OK -> Standardparameter wiederherstellen

							ResetToDefaults();

							// This result differs from the success result and from the length and
							// character results, so callers can tell a checksum mismatch apart.
							return (IxdalinCoding.EnteredCodeInfo)NumericConstants.GetInt(2);
						}

				}

			// Code erzeugen

				public override string GetCode()
				{
					// Lays out the bits in the positions SetCode reads, with the checksum placed
					// between the equipment field and the key level.
					BitSequence bits = new BitSequence();

					bits.CopyBits(NumericConstants.GetInt(1), EngineMode.ToBoolArray());
					bits.CopyBits(NumericConstants.GetInt(5), LowLimit.ToBoolArray());
					bits.CopyBits(NumericConstants.GetInt(14), VehicleLevel.ToBoolArray());
					bits.CopyBits(NumericConstants.GetInt(21), VehicleEquipment.ToBoolArray());

					// The checksum is computed from the current parameters and cast to a byte, so
					// SetCode on this output recomputes the same value from the same fields.
					bits.FillBits(NumericConstants.GetInt(31), NumericConstants.GetInt(8), (byte)ComputeChecksum());

					bits.CopyBits(NumericConstants.GetInt(38), KeyLevel.ToBoolArray());

					string code = "";
					for(int x = NumericConstants.GetInt(1); x < NumericConstants.GetInt(10); x += NumericConstants.GetInt(2))
					{
						// Each bit group's value indexes a character table and that character is
						// appended; SetCode reverses this by searching a table for the character.
						code += EmbeddedStringTable.LookupString(117898)[bits.ReadValue(NumericConstants.GetInt(9) * x, NumericConstants.GetInt(9))];
					}

					return code;
				}

			// Hilfsmethoden...

				// Checksumme berechnen

					private int ComputeChecksum()
					{
						// Adds the integer values of all five parameters, so a change in any
						// single field usually changes the checksum.
						int sum = (int)EngineMode + (int)LowLimit + (int)VehicleLevel + (int)VehicleEquipment + (int)KeyLevel;

						// Folds the sum by adding a masked low part, a shifted higher part and a
						// constant, then masks the total; the same function serves both generation
						// and verification.
						return ((sum & NumericConstants.GetInt(17)) + ((sum & NumericConstants.GetInt(289)) >> NumericConstants.GetInt(8)) + NumericConstants.GetInt(2)) & NumericConstants.GetInt(17);
					}

				// Default setzen

					// Wird aus dem Konstruktor und bei falscher Checksumme aufgerufen

					private void ResetToDefaults()
					{
						// The key level comes from the constructor and the rest from constants, so
						// a failed SetCode returns to the configured level rather than a fixed
						// one.
						KeyLevel.SetValue(defaultKeyLevel);
						EngineMode.SetValue(NumericConstants.GetInt(1));
						LowLimit.SetValue(NumericConstants.GetInt(1));
						VehicleLevel.SetValue(NumericConstants.GetInt(1));
						VehicleEquipment.SetValue(NumericConstants.GetInt(1));
					}

		}

/********************************************************/


/********************************************************/

	// Class for FNV-1a string hashing

		sealed class Fnv1aHasher
		{
			/// <summary>
			/// A null string yields 0; any other string starts from a fixed basis and mixes the
			/// selected characters by XOR followed by multiplication, with uint arithmetic wrapping
			/// on overflow unless checked arithmetic is enabled.
			/// </summary>
			internal static uint ComputeHash(string text)
			{
				uint hash = 0;

				if (text != null)
				{
					hash = (uint)NumericConstants.GetInt(1024);

					for (int i = NumericConstants.GetInt(1); i < text.Length; i += NumericConstants.GetInt(2))
					{
						hash = (text[i] ^ hash) * (uint)NumericConstants.GetInt(1025);
					}
				}

				return hash;		
			}
		}

/********************************************************/


/********************************************************/

	// Class for wrapping streams

		sealed class StreamGuard
		{
			/// <summary>
			/// Throws InvalidOperationException for null and otherwise returns the same stream
			/// instance unchanged, so callers get no extra layer.
			/// </summary>
			internal static System.IO.Stream WrapStream(System.IO.Stream stream)
			{
				if (stream == null) throw new System.InvalidOperationException(EmbeddedStringTable.LookupString(60751));

				System.IO.Stream wrapped = stream;

				return wrapped;
			}
		}

/********************************************************/


/********************************************************/

	// Class for creating bound delegates

		sealed class BoundDelegateFactory
		{
			private System.Reflection.Emit.DynamicMethod method;
			private System.Type delegateType;

			/// <summary>
			/// Binds the dynamic method to target as its first argument through
			/// DynamicMethod.CreateDelegate, producing a delegate of delegateType; both fields must
			/// be set before this is called.
			/// </summary>
			public System.Delegate CreateBoundDelegate(object target)
			{
				System.Delegate result = method.CreateDelegate(delegateType, target);
				return result;
			}
		}

/********************************************************/


/********************************************************/

	// Class for caching method invokers

		sealed class MethodCache
		{
			/// <summary>
			/// Counts Store calls since the last prune; the call that pushes it past 500 resets it
			/// and prunes.
			/// </summary>
			private int storeCount;
			/// <summary>
			/// Keyed by an int; each entry holds either one shared invoker or, when invoker.eii is
			/// set, one invoker per declaring type.
			/// </summary>
			private System.Collections.Generic.Dictionary<int, MethodCache.CacheEntry> entries;
			/// <summary>
			/// Entries sampled at the previous prune, with their hit counts recorded so the next
			/// prune can see which ones went unused in between.
			/// </summary>
			private System.Collections.Generic.List<MethodCache.CacheEntry> candidates;

			public MethodCache()
			{
				entries = new System.Collections.Generic.Dictionary<int, MethodCache.CacheEntry>();
			}

			/// <summary>
			/// Returns null when the key is unknown, when the entry has neither a shared nor a
			/// per-type invoker, or when the method's declaring type has no invoker; each hit
			/// raises the entry's counter, which keeps it from being pruned.
			/// </summary>
			public CachedInvoker Lookup(int key, System.Reflection.MethodBase method)
			{
				MethodCache.CacheEntry entry;
				if (!entries.TryGetValue(key, out entry)) return null;

				if (entry.Invoker != null)
				{
					entry.Hits++;
					return entry.Invoker;
				}

				// IsCached is only set alongside creating InvokersByType, so the dictionary
				// accessed below is never null here.
				if (!entry.IsCached) return null;

				CachedInvoker invoker;
				if (!entry.InvokersByType.TryGetValue(method.DeclaringType, out invoker)) return null;

				entry.Hits++;
				return invoker;
			}

			public void Store(int key, System.Reflection.MethodBase method, CachedInvoker invoker)
			{
				storeCount++;
				// Pruning runs before the new entry is added, so on the 501st call the stored
				// entry is neither judged nor sampled in that prune.
				if (storeCount > 500)
				{
					storeCount = 0;
					Prune();
				}

				MethodCache.CacheEntry entry;
				if (!entries.TryGetValue(key, out entry))
				{
					entry = new MethodCache.CacheEntry(key);
					entries.Add(key, entry);
				}

				if (invoker.eii)
				{
					entry.IsCached = true;

					if (entry.InvokersByType == null)
					{
						entry.InvokersByType = new System.Collections.Generic.Dictionary<System.Type, CachedInvoker>();
					}
					// Dictionary.Add throws ArgumentException if an invoker for the same declaring
					// type is already stored under this key.
					entry.InvokersByType.Add(method.DeclaringType, invoker);
				}

				else
				{
					// Overwrites any earlier shared invoker; once set, Lookup returns it for this
					// key regardless of the method's declaring type.
					entry.Invoker = invoker;
				}
			}

			/// <summary>
			/// Removes previously sampled entries whose hit count has not moved since the snapshot
			/// and ages the others; then it takes a fresh sample.
			/// </summary>
			private void Prune()
			{
				// Counted before removals, so the new sample size includes entries evicted in this
				// same call.
				int count = entries.Count;

				if (candidates != null)
				{
					foreach (MethodCache.CacheEntry entry in candidates)
					{
						if (entry.Hits == entry.PreviousHits)
						{
							entries.Remove(entry.Key);
						}

						else
						{
							entry.Age++;
							// Clearing the snapshot lets a surviving entry be sampled again,
							// provided its age is still at most 3.
							entry.PreviousHits = 0L;
						}
					}
				}

				// The sample is 20 percent of the entries, capped at 1000; for example, 2,400
				// entries give 480 and 10,000 give 2,000, capped to 1000.
				int capacity = System.Convert.ToInt32(count * 20d / 100d);
				if (capacity > 1000) capacity = 1000;

				candidates = new System.Collections.Generic.List<MethodCache.CacheEntry>(capacity);

				foreach (MethodCache.CacheEntry entry in entries.Values)
				{
					// Dictionary enumeration order decides which entries are sampled, so once the
					// cap is reached the remaining entries wait for a later prune.
					if (candidates.Count >= capacity) break;

					// An entry aged past 3 is never sampled again, so it can no longer be evicted.
					if (entry.Age <= 3L && entry.PreviousHits == 0L)
					{
						entry.PreviousHits = entry.Hits;
						candidates.Add(entry);
					}
				}
			}

			/// <summary>
			/// Key lets Prune remove the entry from the dictionary; Hits and PreviousHits together
			/// show use between prunes; Age counts how many times the entry survived as a
			/// candidate.
			/// </summary>
			private sealed class CacheEntry
			{
				internal int Key;

				internal long Hits;

				internal long PreviousHits;

				internal long Age;

				internal CachedInvoker Invoker;

				internal bool IsCached;

				internal System.Collections.Generic.Dictionary<System.Type, CachedInvoker> InvokersByType;

				public CacheEntry(int key)
				{
					Key = key;
				}
			}
		}

/********************************************************/
