/*
 * Converts between the numbers 1 to 12 and their Roman numeral text, held as byte arrays in the
 * shared roman_string table. _elabb must run before image, put or get, because all three read that
 * table. image returns a copy of an entry, put writes an entry through text_io_pkg, and get
 * searches the table for an exact byte match. Bad input raises roman_number.bad_roman_number. Two
 * record classes for fret data follow.
 */
using System;
using mgnat.adalib;
using ada;
using system;
using standard = mgnat.adalib.standard;

public sealed class roman_number_pkg
{
  public static standard.access_string[] roman_string;

	public roman_number_pkg() {}
	static roman_number_pkg() {}
	public static void _elabs()
	{
	}

  public static System.Byte[] image(System.Int32 number)
  {
    try
    {
      // Number n reads slot n-1, so 4 gives "IV"; 0 or 13 falls outside the array.
      System.Byte[] source=roman_string[number-1].all;
      System.Byte[] _result=new System.Byte[source.Length];
      // Returning a copy keeps callers from changing the shared table entry.
      Array.Copy(source,0,_result,0,_result.Length);
      return _result;
    }
    catch (System.SystemException X)
    {
      // Any system exception, such as a bad index or a table not yet filled, is passed on here and
      // then replaced by bad_roman_number.
      soft_links_pkg.update_exception.Invoke(X);
      roman_number.bad_roman_number obj=new roman_number.bad_roman_number("roman_number.adb:49");
      throw obj;
    }
    
  }

  public static void put(System.Int32 number)
  {
    try
    {
      standard.access_string item=roman_string[number-1];
      text_io_pkg.put__4(item.all,item.first,item.last);
    }
    catch (System.SystemException X)
    {
      soft_links_pkg.update_exception.Invoke(X);
      roman_number.bad_roman_number obj=new roman_number.bad_roman_number("roman_number.adb:61");
      throw obj;
    }
    
  }

  public static System.Int32 get(System.Byte[] number,System.Int32 number__first,System.Int32 number__last)
  {
    for (System.Int32 I=1; I<=12; I++)
    {
      System.Byte[] candidate=roman_string[I-1].all;
      // Only entries of equal length are compared byte by byte.
      if (candidate.Length==number.Length)
      {
        System.Boolean equal=true;
        for (System.Int32 index=0; index<candidate.Length; index++)
        {
          if (candidate[index]!=number[index])
          {
            equal=false;
            break;
          }
        }
        if (equal)
        {
          // The loop counter is the value, so "IX" returns 9.
          return I;
        }
      }
    }
    roman_number.bad_roman_number obj=new roman_number.bad_roman_number("roman_number.adb:75");
    throw obj;
  }

  public static void _elabb()
  {
    System.String[] texts={"I","II","III","IV","V","VI","VII","VIII","IX","X","XI","XII"};
    standard.access_string[] _init=new standard.access_string[12];
    for (System.Int32 index=0; index<_init.Length; index++)
    {
      System.String text=texts[index];
      standard.access_string item=new standard.access_string();
      item.last=text.Length;
      // Each entry uses bounds 1 to Length, so "VIII" has first 1 and last 4.
      item.first=1;
      System.Byte[] bytes=new System.Byte[text.Length];
      GNAT_libc.getBytes(text,0,text.Length,bytes,0);
      item.all=bytes;
      _init[index]=item;
    }
    roman_string=_init;
  }

  public static void _init_proc(standard.access_string[] _init,System.Int32 _init__first,System.Int32 _init__last)
  {
    for (System.Int32 I=_init__first; I<=_init__last; I++)
    {
      // The first bound maps to array index 0.
      _init[I-_init__first]=null;
    }
  }
}

namespace __AR_io
{
  public class fingerboard_class : Ada_AR
  {
    public System.Int32 first_fret;


    public System.Int32 last_fret;


    public fingerboard_data.note_type [][] fingerboard;


    public fingerboard_class() {}
    static fingerboard_class() {}
  }

  public class positions_class : Ada_AR
  {
    public mgnat.adalib.Int last_fret;


    public System.Int32 len;


    public positions_class() {}
    static positions_class() {}
  }
}
