internal partial class Module1
{
	/// <summary>
	/// Writes one access-rights level into the map returned by GetAccessOptionsMap for iAccess,
	/// chosen by iType. Returns false and writes nothing when iType is not one of the listed cases.
	/// Each case here must have a matching case in GetAccessOption, or a stored level cannot be
	/// read back.
	/// </summary>
	internal static unsafe bool SetAccessOption(CBAccess* iAccess, int iType, int iIndex)
	{
		// The map is fetched before iType is checked, so GetAccessOptionsMap runs even for an
		// unknown type.
		accessoptionsmap* map = GetAccessOptionsMap((CDPersistentAccess*)iAccess);
		// The switch maps each iType code to one setter on the map. iIndex is narrowed to sbyte
		// before the call, so in an unchecked context only its low 8 bits are kept: 200 becomes
		// -56, and 256 becomes 0.
		switch (iType)
		{
			case 83:
				{
					eqbr(map, (sbyte)iIndex);
					break;
				}

			case 256:
				{
					eqdb(map, (sbyte)iIndex);
					break;
				}

			case 257:
				{
					eqcz(map, (sbyte)iIndex);
					break;
				}

			case 258:
				{
					eqcx(map, (sbyte)iIndex);
					break;
				}

			case 259:
				{
					eqct(map, (sbyte)iIndex);
					break;
				}

			// Codes 260 and 375 reach the same setter, so they name one stored level. Writing
			// through either code changes what GetAccessOption returns for both.
			case 260:
			case 375:
				{
					eqcv(map, (sbyte)iIndex);
					break;
				}

			case 261:
				{
					eqcr(map, (sbyte)iIndex);
					break;
				}

			case 267:
				{
					eqcp(map, (sbyte)iIndex);
					break;
				}

			case 268:
				{
					eqcn(map, (sbyte)iIndex);
					break;
				}

			case 285:
				{
					eqbv(map, (sbyte)iIndex);
					break;
				}

			case 288:
				{
					eqcl(map, (sbyte)iIndex);
					break;
				}

			case 306:
				{
					eqcj(map, (sbyte)iIndex);
					break;
				}

			case 329:
				{
					eqcb(map, (sbyte)iIndex);
					break;
				}

			case 334:
				{
					eqch(map, (sbyte)iIndex);
					break;
				}

			case 335:
				{
					eqbt(map, (sbyte)iIndex);
					break;
				}

			case 338:
				{
					eqcf(map, (sbyte)iIndex);
					break;
				}

			case 339:
				{
					eqcd(map, (sbyte)iIndex);
					break;
				}

			case 344:
				{
					eqbp(map, (sbyte)iIndex);
					break;
				}

			case 362:
				{
					eqbz(map, (sbyte)iIndex);
					break;
				}

			case 363:
				{
					eqbx(map, (sbyte)iIndex);
					break;
				}

			case 379:
				{
					epwn(map, (sbyte)iIndex);
					break;
				}

			case 380:
				{
					epwm(map, (sbyte)iIndex);
					break;
				}

			case 381:
				{
					eqbm(map, (sbyte)iIndex);
					break;
				}

			case 382:
				{
					eqbk(map, (sbyte)iIndex);
					break;
				}

			case 383:
				{
					eqbi(map, (sbyte)iIndex);
					break;
				}

			case 384:
				{
					eqbg(map, (sbyte)iIndex);
					break;
				}

			case 385:
				{
					eqbe(map, (sbyte)iIndex);
					break;
				}

			case 386:
				{
					eqbc(map, (sbyte)iIndex);
					break;
				}

			default:
				{
					// For an unknown code the map has already been fetched, but this method leaves
					// it unchanged.
					return false;
				}

		}
		// True only means that iType was one of the listed codes. Nothing here checks what the
		// setter stored.
		return true;
	}
	/// <summary>
	/// Reads the level stored under iType from the same map that SetAccessOption writes, using the
	/// same list of codes and the same 260/375 pairing. Getter and setter names do not match each
	/// other, so the pairing between them is kept only by the case number.
	/// </summary>
	internal static unsafe int GetAccessOption(CBAccess* iAccess, int iType)
	{
		// Each listed case assigns value, so this initial 0 is never returned unchanged.
		int value = 0;
		// As in SetAccessOption, the map is fetched before iType is checked, so the lookup runs
		// even for an unknown code.
		accessoptionsmap* map = GetAccessOptionsMap((CDPersistentAccess*)iAccess);
		switch (iType)
		{
			case 83:
				{
					value = epvu(map);
					break;
				}

			case 256:
				{
					value = epwl(map);
					break;
				}

			case 257:
				{
					value = epwj(map);
					break;
				}

			case 258:
				{
					value = epwh(map);
					break;
				}

			case 259:
				{
					value = epwg(map);
					break;
				}

			// This is the read side of the shared 260/375 level set through eqcv in
			// SetAccessOption.
			case 260:
			case 375:
				{
					value = epvs(map);
					break;
				}

			case 261:
				{
					value = epwf(map);
					break;
				}

			case 267:
				{
					value = epwd(map);
					break;
				}

			case 268:
				{
					value = epwb(map);
					break;
				}

			case 285:
				{
					value = epvw(map);
					break;
				}

			case 288:
				{
					value = epvz(map);
					break;
				}

			case 306:
				{
					value = epvy(map);
					break;
				}

			case 329:
				{
					value = epvx(map);
					break;
				}

			case 334:
				{
					value = epwc(map);
					break;
				}

			case 335:
				{
					value = epvv(map);
					break;
				}

			case 338:
				{
					value = epwe(map);
					break;
				}

			case 339:
				{
					value = epwa(map);
					break;
				}

			case 344:
				{
					value = epvt(map);
					break;
				}

			case 362:
				{
					value = epwk(map);
					break;
				}

			case 363:
				{
					value = epwi(map);
					break;
				}

			case 379:
				{
					value = epvr(map);
					break;
				}

			case 380:
				{
					value = epvq(map);
					break;
				}

			case 381:
				{
					value = epvp(map);
					break;
				}

			case 382:
				{
					value = epvo(map);
					break;
				}

			case 383:
				{
					value = epvn(map);
					break;
				}

			case 384:
				{
					value = epvm(map);
					break;
				}

			case 385:
				{
					value = epvl(map);
					break;
				}

			case 386:
				{
					value = epvk(map);
					break;
				}

			default:
				{
					// An unknown code returns -1 here, not the initial 0, and the map is not read.
					return -1;
				}

		}
		// The getter's result is returned as an int.
		return value;
	}
}
