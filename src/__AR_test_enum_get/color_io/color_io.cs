/*
 * Empty Ada_AR subclasses that color_io_put and color_io_put__3 each create as their frame and
 * link to the caller's frame.
 */
using System;


using mgnat.adalib;

namespace __AR_test_enum_get.color_io {

[Serializable()]
public class put_class : Ada_AR {}

[Serializable()]
public class put__3_class : Ada_AR {}

}
