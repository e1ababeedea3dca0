using System;
using mgnat.adalib;

[Serializable]
public class test_case3 {
  private enum token {
    PLUS, MINUS, TIMES, DIVIDE, EXPONENT, LEFT_PAREN, RIGHT_PAREN,
    AND_T, OR_T, MOD_T, REM_T, ID, NUMBER,
    EQUAL, GREATER, LESS, GREATER_EQUAL, LESS_EQUAL,
    STRING_T, PROC_ID, COMMA,
    SIN, COS, TAN, COT, ARCSIN, ARCCOS, ARCTAN, ARCCOT,
    SINH, TANH, COSH, ARCCOSH, ARCSINH, ARCTANH, COTH, ARCCOTH,
    SQRT, LOG, FLOOR, CEILING, ABS_F, E, PI,
    SEMICOLON, COLON_EQUAL, LEFT_BRACKET, RIGHT_BRACKET, END_OF_INPUT
  }

  public test_case3() {
  }
  static test_case3() {
  }

  public static void _elabs() {
  }

  public static void _elabb() {
  }

  /// <summary>
  /// x starts at SIN, the first value of the SIN .. PI subrange, so the range check passes and the
  /// switch is reached.
  /// </summary>
  public static void run() {
    token x = token.SIN;
    int result = 0;

    // conversion to the SIN .. PI subrange
    if (x < token.SIN || x > token.PI) throw new constraint_error("test_case3.adb:21");

    // Every branch sets result to 1, so only the range check decides the outcome.
    switch (x) {
    case token.E:
    case token.PI:
      result = 1;
      break;
    case token.SINH:
    case token.TANH:
    case token.COSH:
    case token.ARCCOSH:
    case token.ARCSINH:
    case token.ARCTANH:
    case token.COTH:
    case token.ARCCOTH:
    case token.SQRT:
    case token.LOG:
    case token.FLOOR:
    case token.CEILING:
    case token.ABS_F:
      result = 1;
      break;
    case token.SIN:
    case token.COS:
    case token.TAN:
    case token.COT:
    case token.ARCSIN:
    case token.ARCCOS:
      result = 1;
      break;
    default:
      result = 1;
      break;
    }
  }

  /// <summary>
  /// The arguments and command name must be set before adainit. run() passes its range check and
  /// returns, so adafinal is reached.
  /// </summary>
  public static void main(string[] args) {
    GNAT_libc.gnat_argv = args;
    GNAT_libc.command_name = "test_case3";
    ada_test_case3_pkg.adainit();
    run();
    ada_test_case3_pkg.adafinal();
  }
}
