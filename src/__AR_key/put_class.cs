/*
 * Declares an empty Ada_AR subclass that put in key_pkg creates and hands to put__clean.
 */
using mgnat.adalib;

namespace __AR_key
{
   public class put_class : Ada_AR
   {
   }

}
