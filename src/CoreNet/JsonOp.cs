/*
 * Joins and splits caret-delimited parameter lists, and converts objects to and from JSON text
 * with Newtonsoft.Json. The file helpers persist or load a single JSON document. Failed
 * deserialization yields default(T) instead of throwing.
 */
using CoreSYS;
using Newtonsoft.Json;
using System;
using System.IO;
using System.Runtime.CompilerServices;

namespace CoreNet
{
    public static class JsonOp
    {
        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string GetPar( params string[] txt )
        {
            // Example: GetPar("a", "b", "c") gives "a^b^c"; no arguments give "". A value that
            // already contains '^' is not escaped, so ToPar will split it into extra parts.
            string text = "";
            for ( int i = 0; i < txt.Length; i++ )
            {
                text += txt[i];
                if ( i != txt.Length - 1 )
                {
                    text += '^';
                }
            }
            return text;
        }

        [MethodImpl( MethodImplOptions.NoInlining )]
        public static string[] ToPar( string s )
        {
            // An empty input yields a one-element array holding "".
            return s.Split( '^' );
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
		public static T ToObj<T>(string value)
		{
			try
			{
				return JsonConvert.DeserializeObject<T>(value);
			}
			catch (Exception)
			{
				return default(T);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static string ToText(object obj)
		{
			return JsonConvert.SerializeObject(obj);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static bool ObjToFile(object obj, string file)
		{
			try
			{
				string dir = OSEnvironment.GetDir(file);
				// Creates the parent directory first so that opening the file does not fail on a
				// missing path.
				if (!Directory.Exists(dir))
				{
					OSEnvironment.CreateDirectory(dir);
				}
				string text = JsonOp.ToText(obj);
				TextFileOp textFileOp = new TextFileOp(file, true);
				try
				{
					textFileOp.Write(ref text, false);
				}
				finally
				{
					textFileOp.Close();
				}
				return true;
			}
			catch (Exception)
			{
				// Any failure in directory creation, serialization or writing ends here as false.
				return false;
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public static T FileToObj<T>(string file)
		{
			// A missing file gives default(T), the same result as unparseable content.
			if (!File.Exists(file))
			{
				return default(T);
			}
			TextFileOp textFileOp = new TextFileOp(file, true, true);
			string value;
			try
			{
				value = textFileOp.ReadAll();
			}
			finally
			{
				textFileOp.Close();
			}
			// Errors from opening or reading the file are not caught here; only parse errors are
			// absorbed by ToObj.
			return JsonOp.ToObj<T>(value);
		}
    }
}
