/*
 * Passes a seed through a fixed chain of seventeen static steps that all take the same seed, key
 * and controller. Steps 1 to 16 follow one pattern. Each reduces the seed by its own modulus and,
 * for small seeds, may XOR it. It then appends a fixed suffix to the remainder's decimal text and
 * returns true if the result is under five characters; otherwise it hands the reduced seed to the
 * next step. Each step calls only its successor, so the order is fixed and Step01 is the entry
 * point. The last step mixes in the clock, checks a static flag and either returns false or
 * returns gkjxzz.seextz for the untouched key and controller.
 */
using System.Linq;

namespace Iron.Pdf.Extensions;

internal static class ValidationStep01
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		// Reduces the unsigned seed to 0..1263. Each later step uses a modulus three higher than
		// the one before (1267, 1270, … 1309), so a seed that was not XORed passes through the
		// next modulo unchanged.
		seed %=1264;

        if(seed < 11)
        {
            if( seed % 146 < 319 )
            {
                seed ^= 1265;
            }
            // The remainder is taken again after the XOR, so the XORed value is folded back below
            // this step's next modulus before it is turned into text.
            string digits = (seed % 1266).ToString();

            // ToArray().Count() is simply the character count of the digits plus the suffix. A
            // true result needs the digits and suffix together to be at most four characters long.
            if( (digits + "%#@$546").ToArray().Count() < 5)
            {
                return true;
            }
        }

		// Forwards the reduced seed. For example, seed 5000 becomes 5000 % 1264 = 1208, and step 2
		// then leaves it as 1208 because 1208 is below 1267.
		return ValidationStep02.Run( seed, key, controller );
    }
}
/// <summary>
/// Follows the same pattern as step 1, with its own modulus, threshold, XOR constant and suffix;
/// the steps that follow differ only in those constants.
/// </summary>
internal static class ValidationStep02
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1267;

        if(seed < 105)
        {
            if( seed % 125 < 46 )
            {
                seed ^= 1268;
            }
            string digits = (seed % 1269).ToString();

            // Worked case: seed 1 gives 1 % 125 = 1, which is below 46, so 1 ^ 1268 = 1269 and
            // 1269 % 1269 = 0; "0456" has four characters, so the step returns true.
            if( (digits + "456").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep03.Run( seed, key, controller );
    }
}
internal static class ValidationStep03
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1270;

        if(seed < 186)
        {
            if( seed % 203 < 188 )
            {
                seed ^= 1271;
            }
            string digits = (seed % 1272).ToString();

            if( (digits + "&^%00").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep04.Run( seed, key, controller );
    }
}
internal static class ValidationStep04
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1273;

        if(seed < 24)
        {
            if( seed % 168 < 221 )
            {
                seed ^= 1274;
            }
            string digits = (seed % 1275).ToString();

            if( (digits + "%^&04").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep05.Run( seed, key, controller );
    }
}
internal static class ValidationStep05
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1276;

        if(seed < 32)
        {
            if( seed % 398 < 113 )
            {
                seed ^= 1277;
            }
            string digits = (seed % 1278).ToString();

            // Worked case: seed 3 gives 3 ^ 1277 = 1278 and 1278 % 1278 = 0; "0&*7" has four
            // characters, so the step returns true.
            if( (digits + "&*7").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep06.Run( seed, key, controller );
    }
}
internal static class ValidationStep06
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1279;

        if(seed < 162)
        {
            if( seed % 88 < 205 )
            {
                seed ^= 1280;
            }
            string digits = (seed % 1281).ToString();

            // Worked case: seed 1 gives 1 ^ 1280 = 1281 and 1281 % 1281 = 0; "0%6%" has four
            // characters, so the step returns true.
            if( (digits + "%6%").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep07.Run( seed, key, controller );
    }
}
internal static class ValidationStep07
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1282;

        if(seed < 166)
        {
            if( seed % 32 < 58 )
            {
                seed ^= 1283;
            }
            string digits = (seed % 1284).ToString();

            if( (digits + "^%@??&^%@??45668").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep08.Run( seed, key, controller );
    }
}
internal static class ValidationStep08
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1285;

        if(seed < 3)
        {
            if( seed % 141 < 197 )
            {
                seed ^= 1286;
            }
            string digits = (seed % 1287).ToString();

            if( (digits + "^2^2^").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep09.Run( seed, key, controller );
    }
}
internal static class ValidationStep09
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1288;

        if(seed < 151)
        {
            if( seed % 200 < 137 )
            {
                seed ^= 1289;
            }
            string digits = (seed % 1290).ToString();

            // With a six-character suffix the total always reaches at least seven characters, so
            // this step passes the seed on.
            if( (digits + "&^%$$3").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep10.Run( seed, key, controller );
    }
}
internal static class ValidationStep10
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1291;

        if(seed < 191)
        {
            if( seed % 283 < 297 )
            {
                seed ^= 1292;
            }
            string digits = (seed % 1293).ToString();

            if( (digits + "^&%$8").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep11.Run( seed, key, controller );
    }
}
internal static class ValidationStep11
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1294;

        if(seed < 173)
        {
            if( seed % 167 < 282 )
            {
                seed ^= 1295;
            }
            string digits = (seed % 1296).ToString();

            if( (digits + "%$&^8888&^000").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep12.Run( seed, key, controller );
    }
}
internal static class ValidationStep12
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1297;

        if(seed < 183)
        {
            if( seed % 174 < 205 )
            {
                seed ^= 1298;
            }
            string digits = (seed % 1299).ToString();

            if( (digits + "&^%4&^%4&^%004").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep13.Run( seed, key, controller );
    }
}
internal static class ValidationStep13
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1300;

        if(seed < 148)
        {
            if( seed % 150 < 128 )
            {
                seed ^= 1301;
            }
            string digits = (seed % 1302).ToString();

            if( (digits + "&^%4&^%6068").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep14.Run( seed, key, controller );
    }
}
internal static class ValidationStep14
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1303;

        if(seed < 156)
        {
            if( seed % 402 < 287 )
            {
                seed ^= 1304;
            }
            string digits = (seed % 1305).ToString();

            if( (digits + "%9^@#$&^%@$#^&%@#$5678").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep15.Run( seed, key, controller );
    }
}
internal static class ValidationStep15
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1306;

        if(seed < 105)
        {
            if( seed % 170 < 283 )
            {
                seed ^= 1307;
            }
            string digits = (seed % 1308).ToString();

            if( (digits + "&^%@#^%&$@345678").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep16.Run( seed, key, controller );
    }
}
internal static class ValidationStep16
{
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		seed %=1309;

        if(seed < 159)
        {
            if( seed % 262 < 277 )
            {
                seed ^= 1310;
            }
            string digits = (seed % 1311).ToString();

            if( (digits + "&%^#$%^@5689").ToArray().Count() < 5)
            {
                return true;
            }
        }

		return ValidationStep17.Run( seed, key, controller );
    }
}
/// <summary>
/// Ends the chain. Unlike steps 1 to 16, it reads the key and controller itself instead of only
/// forwarding them.
/// </summary>
internal static class ValidationStep17
{
    /// <summary>
    /// The flag is static, so it is shared by every call in the process. This method only assigns
    /// it while it is false, so once it becomes true it stays true and every later call returns
    /// false.
    /// </summary>
    static internal bool isShortCircuited;
    static internal bool Run(ulong seed,string key,gkjxqv controller){

		// Adds the current millisecond (0 to 999), so the seed used below depends on the wall
		// clock at the moment of the call.
		seed += ((ulong)System.DateTime.Now.Millisecond);

        // Concatenates the seed's decimal text, the key and the seed's hash code. For a ulong
        // below 2^31 the hash code equals the value, so seed 1200 with key "ab" gives
        // "1200ab1200".
        string combined = seed.ToString() + $"{key}{seed.GetHashCode()}";

        if(!isShortCircuited)
        {
            // Compares against the seed formatted to at least four digits with leading zeros, so
            // 42 is written as "0042" and 1200 stays "1200".
            isShortCircuited = combined == seed.ToString("0000");    
        }

        // When the flag is set, the method returns false without reaching the final check.
        if(isShortCircuited)
        {
            string hashText = $"{seed.GetHashCode()}";
            hashText.Substring(1,hashText.Length-0);
            return false;
        }
        else
        {
		    // Otherwise the result is whatever gkjxzz.seextz returns for the original key and
		    // controller, which no step has changed.
		    return gkjxzz.seextz(key,controller);
        }
    }
}
