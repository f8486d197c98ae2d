/*
 * Holds two static helpers for integer type codes. IsConvertibleType checks whether a code is in a
 * fixed set. MapTypeToValue looks up the options map for an access object, passes it to the helper
 * matched to the code, and returns that result, or -1 for an unmatched code.
 */
using global::System;

internal partial class Module1
{
	internal static bool IsConvertibleType(int iType)
	{
		// Any code not listed, including negative values, returns false.
		switch (iType)
		{
		case 83:
		case 256:
		case 257:
		case 258:
		case 259:
		case 261:
		case 267:
		case 268:
		case 285:
		case 288:
		case 306:
		case 329:
		case 334:
		case 335:
		case 338:
		case 339:
		case 344:
		case 362:
		case 363:
		case 379:
		case 380:
		case 381:
		case 382:
		case 383:
		case 384:
		case 385:
		case 386:
			return true;
		default:
			return false;
		}
	}

	internal static unsafe int MapTypeToValue(CBAccess* a, int iType)
	{
		// The map is fetched before the code is checked, so this lookup runs even when the result
		// is -1.
		accessoptionsmap* ptr = GetAccessOptionsMap((CDPersistentAccess*)a);
		// Codes 260 and 375 both call epww, and IsConvertibleType returns false for both.
		return iType switch
		{
			83 => epwy(ptr), 
			256 => epxp(ptr), 
			257 => epxn(ptr), 
			258 => epxl(ptr), 
			259 => epxk(ptr), 
			260 => epww(ptr), 
			261 => epxj(ptr), 
			267 => epxh(ptr), 
			268 => epxf(ptr), 
			285 => epxa(ptr), 
			288 => epxd(ptr), 
			306 => epxc(ptr), 
			329 => epxb(ptr), 
			334 => epxg(ptr), 
			335 => epwz(ptr), 
			338 => epxi(ptr), 
			339 => epxe(ptr), 
			344 => epwx(ptr), 
			362 => epxo(ptr), 
			363 => epxm(ptr), 
			375 => epww(ptr), 
			379 => epwv(ptr), 
			380 => epwu(ptr), 
			381 => epwt(ptr), 
			382 => epws(ptr), 
			383 => epwr(ptr), 
			384 => epwq(ptr), 
			385 => epwp(ptr), 
			386 => epwo(ptr), 
			_ => -1, 
		};
	}
}
