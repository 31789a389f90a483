// Stand-in for the GeneXus runtime (GxClasses): string, number and date conversions, the message list and
// the collection that AJAX answers are built in.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Web.Script.Serialization;
using GeneXus.WebControls;

namespace GeneXus.Utils
{
   public static class StringUtil
   {
      public static string PadL( string s, int length, string pad ) => (s ?? "").PadLeft(length, pad[ 0]);

      public static string LTrim( string s ) => (s ?? "").TrimStart(' ');

      public static string RTrim( string s ) => (s ?? "").TrimEnd(' ');

      public static int Len( string s ) => (s ?? "").Length;

      public static int StrCmp( string a, string b ) => Math.Sign(string.CompareOrdinal(RTrim(a), RTrim(b)));

      public static string Left( string s, int n ) => s.Substring(0, Math.Min(Math.Max(n, 0), s.Length));

      public static string Right( string s, int n ) => s.Substring(s.Length - Math.Min(Math.Max(n, 0), s.Length));

      public static string Str( decimal value, int length, int decimals ) => NToC(value, length, decimals, ".", "");

      public static string NToC( decimal value, int length, int decimals, string decSep, string thousandSep )
      {
         string s = Math.Round(value, decimals, MidpointRounding.AwayFromZero).ToString("F" + decimals, CultureInfo.InvariantCulture);
         return s.Replace(".", decSep).PadLeft(length);
      }
   }

   public class LocalUtil
   {
      /* A number typed with the given separators; what is not a number is 0. */
      public decimal CToN( string s, string decSep, string thousandSep )
      {
         s = (s ?? "").Trim();
         if ( thousandSep.Length > 0 )
            s = s.Replace(thousandSep, "");
         decimal.TryParse(s.Replace(decSep, "."), NumberStyles.Number, CultureInfo.InvariantCulture, out decimal value);
         return value;
      }

      /* Dates are dd/mm/yy (picture 99/99/99) or dd/mm/yyyy; a two-digit year below 40 is 20yy. A blank date is empty. */
      bool TryDate( string s, out DateTime date )
      {
         date = DateTime.MinValue;
         s = (s ?? "").Trim();
         if ( s.Replace("/", "").Trim().Length == 0 )
            return true;
         string[] parts = s.Split('/');
         if ( parts.Length != 3 || ! int.TryParse(parts[ 0], out int d) || ! int.TryParse(parts[ 1], out int m) || ! int.TryParse(parts[ 2], out int y) )
            return false;
         if ( parts[ 2].Trim().Length <= 2 )
            y += y < 40 ? 2000 : 1900;
         if ( y < 1 || y > 9999 || m < 1 || m > 12 || d < 1 || d > DateTime.DaysInMonth(y, m) )
            return false;
         date = new DateTime(y, m, d);
         return true;
      }

      /// <summary>
      /// The format argument is ignored here and in CToD, so dates are always read day first;
      /// GeneXus reads them in the date format it is given.
      /// </summary>
      public int VCDate( string s, int format ) => TryDate(s, out DateTime date) ? 1 : 0;

      public DateTime CToD( string s, int format ) => TryDate(s, out DateTime date) ? date : DateTime.MinValue;

      /// <summary>
      /// The picture is ignored in this stub and every non-empty date comes out as dd/MM/yy,
      /// whereas GeneXus formats by the picture.
      /// </summary>
      public string Format( DateTime date, string picture ) => date == DateTime.MinValue ? "" : date.ToString("dd/MM/yy", CultureInfo.InvariantCulture);

      public string DToC( DateTime date, int format, string sep ) => date == DateTime.MinValue ? "" : date.ToString("dd'" + sep + "'MM'" + sep + "'yyyy", CultureInfo.InvariantCulture);

      public DateTime YMDToD( int year, int month, int day ) => new DateTime(year, month, day);
   }

   public class msglist
   {
      public List<Dictionary<string, object>> Items = new List<Dictionary<string, object>>();
      public int DisplayMode;

      public void addItem( string text, int type, string att ) => addItem(text, "", type, att);

      public void addItem( string text, string id, int type, string att ) => Items.Add(new Dictionary<string, object> { {"id", id}, {"text", text}, {"type", type}, {"att", att} });

      public string ToJavascriptSource( ) => new JavaScriptSerializer().Serialize(Items);
   }

   public class GxUnknownObjectCollection : List<object>
   {
      public string ToJSonString( ) => new JavaScriptSerializer().Serialize(ConvertAll(item => item is GXWebGrid grid ? grid.ToJson() : item));
   }
}
