/*
 * Declares an empty serializable class derived from Ada_AR, with no members of its own.
 */
using System;
using mgnat.adalib;

#pragma warning disable 162

[Serializable()] public class __AR_test_record_layout_class : Ada_AR {
	public __AR_test_record_layout_class() { }
    
	static __AR_test_record_layout_class() { }
}
