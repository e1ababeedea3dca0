/*
 * Frame that run fills and every color_io routine receives, holding the colour literal text and
 * its start-index table.
 */
using System;


using mgnat.adalib;

[Serializable()]
public class __AR_test_enum_get_class : Ada_AR {
            public byte[] colorsS;
            public byte[] colorsN;
              }
