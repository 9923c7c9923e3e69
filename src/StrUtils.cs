/*
 * Static parsing and formatting helpers for delimited text. They split on ',', ';' or '|' into
 * short, int, float or string collections, measure and cut strings by encoded byte count, and take
 * the text around a separator. They also format the signed difference of two floats and substitute
 * a {...} placeholder. No state is shared between methods, and malformed numbers throw from the
 * Parse calls.
 */
using UnityEngine;
using System.Collections.Generic;
using System;
using System.Text.RegularExpressions;
using System.Text;

public class StrUtils
{
  public StrUtils()
  {
  }
  #region parseStr
  /// <summary>
  /// Takes the text between the first two double quotes as comma-separated shorts, so a quoted
  /// 1,2,3 gives {1, 2, 3}. Null or empty input, a comma before the first quote, or no quote at all
  /// each give null.
  /// </summary>
  public static short[] getShortAry(string buf)
  {
    if (buf == null || buf.Equals(string.Empty))
    {
      return null;
    }
    else
    {
      string s;
      short[] shortAry = null;
      if (buf.IndexOf(",") != -1 && buf.IndexOf(",") < buf.IndexOf("\""))
      {
        buf.Remove(0, 1);
        return null;
      }
      // With only one quote this index is -1, so the Substring below throws.
      int _close_quote_index = buf.IndexOf("\"", buf.IndexOf("\"") + 1);
      if (buf.IndexOf("\"") == -1)
      {
        s = buf;
        buf.Remove(0, buf.Length);
      }

      else
      {
        s = buf.Substring(buf.IndexOf("\"") + 1, _close_quote_index - buf.IndexOf("\"") - 1);

        string[] sary = s.Split(new Char[] { ',' });
        int count = sary.Length;
        shortAry = new short[count];
        if (sary != null && count > 0)
        {
          for (int i = 0; i < count; i++)
          {
            shortAry[i] = short.Parse(sary[i]);
          }
        }
        buf.Remove(0, Mathf.Min(_close_quote_index + 2, buf.Length));
      }

      return shortAry;
    }
  }

  /// <summary>
  /// Parses the text before the first comma as '|'-separated ints, so "3|4|5,x" gives {3, 4, 5}.
  /// With no comma the whole string is used, and a leading comma gives an empty array.
  /// </summary>
  public static int[] getIntAry2(string buf)
  {
    if (buf == null || buf.Equals(string.Empty))
    {
      return null;
    }
    int[] intAry = null;
    int _comma_index = buf.IndexOf(",");
    if (_comma_index == 0)
    {
      buf.Remove(0, _comma_index + 1);
      return new int[0];
    }
    string str;
    if (_comma_index == -1 && buf.Length > 0)
    {
      str = buf.Substring(0, buf.Length);
    }
    else
    {
      str = buf.Substring(0, _comma_index);
    }

    string[] intStrAry = str.Split(new Char[] {'|'});


    intAry = new int[intStrAry.Length];
    for (int i = 0; i < intStrAry.Length; i++)
    {
      intAry[i] = int.Parse(intStrAry[i]);
    }
    buf.Remove(0, (_comma_index + 1));
    return intAry;
  }

  //解析int数组
  public static List<int> getIntAry1(string buf)
  {
    // Returns an empty list rather than null for null or empty input; an empty field, as in
    // "1;;2", makes int.Parse throw.
    List<int> _res = new List<int>();
    if (buf == null || buf.Equals(string.Empty))
    {
      return _res;
    }
    string[] intStrAry = buf.Split(new Char[] { ';' });

    for (int i = 0; i < intStrAry.Length; i++)
    {
      _res.Add(int.Parse(intStrAry[i]));
    }

    return _res;
  }

  //解析int数组
  public static List<int> getIntAry3(string buf)
  {
    List<int> _res = new List<int>();
    if (buf == null || buf.Equals(string.Empty))
    {
      return _res;
    }
    string[] intStrAry = buf.Split(new Char[] { '|' });

    for (int i = 0; i < intStrAry.Length; i++)
    {
      _res.Add(int.Parse(intStrAry[i]));
    }

    return _res;
  }
  //解析float "|" 号
  public static List<float> getFloatAry3(string buf)
  {
    List<float> _res = new List<float>();
    // A lone "0", even padded with spaces, also means no values, while "0|1" still gives {0, 1}.
    if (buf == null || buf.Equals(string.Empty) || buf.Trim().Equals("0"))
    {
      return _res;
    }
    string[] intStrAry = buf.Split(new Char[] { '|' });

    for (int i = 0; i < intStrAry.Length; i++)
    {
      _res.Add(float.Parse(intStrAry[i]));
    }

    return _res;
  }

  //解析float "|"  ";" 号 
  public static List<List<float>> getFloatListList(string buf)
  {
    List<List<float>> _res = new List<List<float>>();
    if (buf == null || buf.Equals(string.Empty))
    {
      return _res;
    }
    // Each group is trimmed and parsed by getFloatAry3, so "1|2; 0;" gives [[1, 2], [], []].
    string[] floatStrAry2 = buf.Split(new Char[] { ';' });
    foreach (string ss in floatStrAry2)
    {
      string subStr = ss.Trim();
      List<float> floatList2 = getFloatAry3(subStr);
      _res.Add(floatList2);
      buf.Remove(0, Mathf.Min(ss.Length + 1, buf.Length));
    }

    return _res;
  }

  public static bool isNull(string str)
  {
    if (str == null || str.Trim().Length == 0)
    {
      return true;
    }
    return false;
  }

  public static bool ChangeByte(string str, int maxlen)
  {
    str = str.Trim();
    // Length is counted in Encoding.Default bytes after trimming, not in characters, and only a
    // count strictly below maxlen returns true.
    byte[] bytes = System.Text.Encoding.Default.GetBytes(str);
    int len = bytes.Length;
    if (len < maxlen)
    {
      return true;
    }
    return false;
  }

  public static int strLen(string str)
  {
    return System.Text.Encoding.Default.GetBytes(str.Trim()).Length;
  }

  //字符串的子集
  public static string SubStr(string objStr, string indexStr = "-")
  {

    if (objStr == string.Empty)
    {
      return string.Empty;
    }
    // Returns the trimmed text before the first indexStr, so "ab - cd" gives "ab". An absent
    // separator makes index -1, and Substring then throws.
    int index = objStr.IndexOf(indexStr);
    return objStr.Substring(0, index).Trim();
  }

  //最后一个"-"
  public static string SubLastStr(string objStr, string indexStr = "-")
  {

    if (objStr == string.Empty)
    {
      return string.Empty;
    }
    int index = objStr.LastIndexOf(indexStr);
    // Skips one character past the last match, so "a-b-c" gives "c"; an absent separator returns
    // the whole trimmed string.
    return objStr.Substring(index + 1, (objStr.Length - index - 1)).Trim();
  }

  public static string subStrLen(string objStr, int len)
  {
    if (strLen(objStr) > len)
    {
      // Returns the shortest prefix whose byte length reaches len. If none does, the full string
      // is returned.
      for (int i = 0; i < objStr.Length; i++)
      {
        // With one byte per character and len 3, "abcdef" gives "abc"; a multi-byte last character
        // can push the result past len bytes.
        string nstr = objStr.Substring(0, i);
        if (strLen(nstr) >= len)
        {
          return nstr;
        }
      }
    }
    return objStr;
  }

  public static string getRoleDes(string des, int index = 2)
  {
    StringBuilder sb = new StringBuilder();
    // Returns the '|' field at the zero-based index, so the default 2 gives the third field. It
    // throws when there are fewer fields.
    string[] _fields = des.Split(new Char[] { '|' });
    sb.Append(_fields[index]);
    return sb.ToString();
  }

  ///str1;str2;str3 转成string列表
  public static List<string> getStringList(string buf)
  {
    List<string> _res = new List<string>();
    if (buf == null || buf.Equals(string.Empty) || buf.Equals("0"))
    {
      return _res;
    }
    string[] sStrAry = buf.Split(new Char[] { ';' });

    for (int i = 0; i < sStrAry.Length; i++)
    {
      _res.Add(sStrAry[i]);
    }

    return _res;
  }

  ///str1|str2|str3 转成string列表
  public static List<string> getStringList2(string buf)
  {
    List<string> _res = new List<string>();
    if (buf == null || buf.Equals(string.Empty) || buf.Trim().Equals("0"))
    {
      return _res;
    }
    string[] sStrAry = buf.Split(new Char[] { '|' });

    for (int i = 0; i < sStrAry.Length; i++)
    {
      _res.Add(sStrAry[i]);
    }

    return _res;
  }

  ///小数转字符串  fsmall - fbig bshow是否返回前缀"+" "-" pointlen 小数点位数 addf修正系数 addlen 处理略的最小的小数点位数
  /// <summary>
  /// 小数转字符串 
  /// </summary>
  public static string getFloatToString(float fsmall , float fbig , int pointlen = 2 , bool bshow = false, float addf = 0.001f , int addlen = 2)
  {
    // Equal inputs return "0" with no sign, even when bshow is true.
    if (fbig == fsmall)
    {
      return "0";
    }

    string sign = string.Empty;
    float resf = fbig - fsmall;
    if (fbig > fsmall)
    {
      sign = "+";
    }
    else
    {
      resf = Mathf.Abs(resf);
      sign = "-";
    }
    // Digits are cut rather than rounded, so addf first lifts a value like 0.1999 to 0.2009, which
    // with addlen 2 becomes "0.2".
    resf += addf;
    string s = resf.ToString();
    string[] str = s.Split(new char[] { '.' });
    string res = string.Empty;
    if (str.Length != 0)
    {
      if (str.Length == 1)
      {
        res = str[0];
      }
      else
      {
        // For example, fsmall 1 and fbig 1.5 give 0.501, whose fraction "501" is cut to addlen 2
        // digits, giving "50".
        s = str[1].Substring(0, Mathf.Min(str[1].Length, addlen));


        // Trailing zeros are dropped and at most pointlen digits are kept, so "50" becomes "5" and
        // the result is "0.5", or "+0.5" with bshow. If no digits are left, only the integer part
        // is returned.
        int len = Mathf.Min(s.TrimEnd(new char[] { '0' }).Length, pointlen);
        string s1 = s.TrimEnd(new char[] { '0' }).Substring(0, len);

        if (s1.Length == 0)
        {
          res = str[0];
        }
        else
        {
          res = str[0] + "." + s1;
        }
      }
    }
    else
    {
      res = s;
    }
    return bshow ? sign + res : res;
  }

  ///替换字符串
  public static string replaceStr(string des, string replaceDes)
  {
    List<string> placeholders = new List<string>();
    // The lazy .*? matches each {...} on its own, so "{a} and {b}" yields "{a}" and "{b}" rather
    // than one span.
    string regPattern = "\\{.*?\\}";
    Regex reg = new Regex(regPattern, RegexOptions.IgnoreCase);
    MatchCollection matches = reg.Matches(des);
    foreach (Match match in matches)
    {
      placeholders.Add(match.Value);
    }
    // Only the first placeholder's text is replaced, but at every place it occurs. With no
    // placeholder, placeholders[0] throws.
    des = des.Replace(placeholders[0], replaceDes);
    return des;
  }

  #endregion
}
