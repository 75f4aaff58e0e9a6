/*
 * Runs reader and printer checks, one case per method, each in the same two phases. First it
 * builds with MakeCons a list that mirrors the expression under test. It formats that list through
 * the top-level format binding with "--> Testing: ~S", displays the text and writes a newline, so
 * the label is printed before the check runs. Then it evaluates the expression for real through
 * top-level bindings such as g12_read_from_string, g276_print_to_string and g168_list. Finally it
 * calls a fresh anonymous Procedure over env with two arguments, the computed value first and the
 * expected value second, and returns that call's Bounce result.
 */
using Lunula;

namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule {
	/// <summary>
	/// Reading "asdf(1 2 3)" is expected to yield only the symbol g1757_asdf, so the open
	/// parenthesis must end the first token and the list text after it is not part of the result.
	/// </summary>
	object xo () {
		// Each binding's Value is cast to Procedure, so a top-level binding that holds anything
		// else makes the cast throw an InvalidCastException before any output.
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		// This argument is data, not a call: a two-element list of the g12_read_from_string symbol
		// and the input string, so ~S prints the expression that the lines below evaluate.
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons ("asdf(1 2 3)", null));
		// format runs first and its Bounce result becomes display's only argument; display and
		// then newline write the label before the check, so a failing check follows its label.
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		// A new Procedure is built on every run from env and the body g1755_anonymous; its two
		// arguments are filled below in the order actual, expected.
		var test = new Procedure ("anonymous", env, g1755_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {"asdf(1 2 3)"}));
		testArgs [1] = g1757_asdf;
		// The method returns whatever the anonymous procedure's call yields after Bounce.
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// The input opens with a ';' comment that ends at the embedded newline, so the first datum the
	/// reader must return is the symbol on the second line, g1763_asdf1234, and the list on the
	/// third line is ignored.
	/// </summary>
	object xp () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (";aasdfdsf\nasdf1234\n(1 2 3)", null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1761_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {";aasdfdsf\nasdf1234\n(1 2 3)"}));
		testArgs [1] = g1763_asdf1234;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Text that starts with digits but goes on with letters, "1234asdf", is expected to read as
	/// the symbol g1769_1234asdf and not as a number.
	/// </summary>
	object xq () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons ("1234asdf", null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1767_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {"1234asdf"}));
		testArgs [1] = g1769_1234asdf;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Checks that the first element read from "(1 2 3)" is a number; car yields 1, so number? must
	/// give true.
	/// </summary>
	object xr () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		// The label is built inside out as (number? (car (read-from-string "(1 2 3)"))), with each
		// inner form wrapped as the sole argument of the next.
		formatArgs [1] = MakeCons (g265_number_, MakeCons (MakeCons (g78_car, MakeCons (MakeCons (g12_read_from_string, MakeCons ("(1 2 3)", null)), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1773_anonymous);
		var testArgs = new object[2];
		var isNumber = (Procedure) ToplevelLookupBinding (g265_number_) .Value;
		// Evaluation runs innermost first, through read-from-string, then car, then number?, and
		// each result is passed through Bounce before it becomes the next call's argument.
		testArgs [0] = Bounce (isNumber.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g78_car) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g12_read_from_string) .Value) .Call (new object[] {"(1 2 3)"}))}))}));
		// The expected value is the C# boolean true, which number? must return for the check to
		// match.
		testArgs [1] = true;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Reads the dotted pair (1 . 2); its cdr is the bare number 2 and not a list, so number? is
	/// expected to give true.
	/// </summary>
	object xs () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g265_number_, MakeCons (MakeCons (g241_cdr, MakeCons (MakeCons (g12_read_from_string, MakeCons ("(1 . 2)", null)), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1778_anonymous);
		var testArgs = new object[2];
		var isNumber = (Procedure) ToplevelLookupBinding (g265_number_) .Value;
		testArgs [0] = Bounce (isNumber.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g241_cdr) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g12_read_from_string) .Value) .Call (new object[] {"(1 . 2)"}))}))}));
		testArgs [1] = true;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Same dotted pair as above, but takes the car, so the value before the dot must also read as
	/// a number.
	/// </summary>
	object xt () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g265_number_, MakeCons (MakeCons (g78_car, MakeCons (MakeCons (g12_read_from_string, MakeCons ("(1 . 2)", null)), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1783_anonymous);
		var testArgs = new object[2];
		var isNumber = (Procedure) ToplevelLookupBinding (g265_number_) .Value;
		testArgs [0] = Bounce (isNumber.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g78_car) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g12_read_from_string) .Value) .Call (new object[] {"(1 . 2)"}))}))}));
		testArgs [1] = true;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// The C# literal "\n#\\newline" is a real newline followed by the text #\newline. The leading
	/// whitespace must be skipped and the named character read, so the expected value is the C#
	/// char '\n', not a string.
	/// </summary>
	object xu () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons ("\n#\\newline", null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1788_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {"\n#\\newline"}));
		testArgs [1] = '\n';
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// The C# literal "\"\n\"" is three characters: a quote, a newline and a quote. Reading it must
	/// return a string holding that one newline, which is compared with the C# string "\n".
	/// </summary>
	object xv () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons ("\"\n\"", null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1792_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {"\"\n\""}));
		testArgs [1] = "\n";
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Round trip of a symbol: g629_a is printed to a string and read back, and it must come back
	/// as g629_a.
	/// </summary>
	object xw () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		// The label shows (quote a) as written in source, while the evaluated call passes g629_a
		// directly, because evaluating the quote yields the symbol itself.
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (MakeCons (g113_quote, MakeCons (g629_a, null)), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1806_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {g629_a}))}));
		testArgs [1] = g629_a;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Round trip of the number 123; numeric values here are C# doubles, so both the printed value
	/// and the expected value are 123.0.
	/// </summary>
	object xx () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (123.0, null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1811_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {123.0}))}));
		testArgs [1] = 123.0;
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Round trip of a three-number list; the label holds the call form (list 1 2 3), not the list
	/// it builds.
	/// </summary>
	object xy () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (MakeCons (g168_list, MakeCons (1.0, MakeCons (2.0, MakeCons (3.0, null)))), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1816_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		// The innermost call to list builds the actual list, which is printed to a string and then
		// read back as new structure.
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g168_list) .Value) .Call (new object[] {1.0, 2.0, 3.0}))}))}));
		var list = (Procedure) ToplevelLookupBinding (g168_list) .Value;
		// The expected list comes from a second call to list, separate from the one that was
		// printed, so actual and expected are not the same object.
		testArgs [1] = Bounce (list.Call (new object[] {1.0, 2.0, 3.0}));
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// A mixed list whose middle element is the C# string "foo"; for the expected value to match,
	/// that element must come back from print and read as a string and not as a symbol.
	/// </summary>
	object xz () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (MakeCons (g168_list, MakeCons (1.0, MakeCons ("foo", MakeCons (3.0, null)))), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1821_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g168_list) .Value) .Call (new object[] {1.0, "foo", 3.0}))}))}));
		var list = (Procedure) ToplevelLookupBinding (g168_list) .Value;
		testArgs [1] = Bounce (list.Call (new object[] {1.0, "foo", 3.0}));
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Unlike the first case, the text "foo(1 2 3)" is a string value that is printed before it is
	/// read, and the whole string is expected back unchanged.
	/// </summary>
	object ya () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons ("foo(1 2 3)", null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1826_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {"foo(1 2 3)"}))}));
		testArgs [1] = "foo(1 2 3)";
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Round trip of a character; the C# char 'a' is printed, read back and compared with 'a'.
	/// </summary>
	object yb () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons ('a', null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1831_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {'a'}))}));
		testArgs [1] = 'a';
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// The label wraps the list in g113_quote, but the evaluated argument is the quoted datum
	/// itself: a list headed by the symbol g168_list, built with MakeCons, so list is never called
	/// here.
	/// </summary>
	object yc () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (MakeCons (g113_quote, MakeCons (MakeCons (g168_list, MakeCons (1.0, MakeCons (2.0, MakeCons (3.0, null)))), null)), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1836_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {MakeCons (g168_list, MakeCons (1.0, MakeCons (2.0, MakeCons (3.0, null))))}))}));
		// The expected value is rebuilt with MakeCons in the same shape, symbol g168_list followed
		// by 1.0, 2.0 and 3.0.
		testArgs [1] = MakeCons (g168_list, MakeCons (1.0, MakeCons (2.0, MakeCons (3.0, null))));
		return Bounce (test.Call (testArgs));
	}
	/// <summary>
	/// Evaluating (list 'list #\1 2 3) gives the same shape as the case above, except that the
	/// second element is the char '1'. Here list is called with the symbol g168_list as its first
	/// argument, while the expected value is assembled with MakeCons.
	/// </summary>
	object yd () {
		var display = (Procedure) ToplevelLookupBinding (g242_display) .Value;
		var displayArgs = new object[1];
		var format = (Procedure) ToplevelLookupBinding (g267_format) .Value;
		var formatArgs = new object[2];
		formatArgs [0] = "--> Testing: ~S";
		// Only the inner symbol is quoted in the label, as (quote list), so the printed form shows
		// list being called on the symbol list, a character and two numbers.
		formatArgs [1] = MakeCons (g12_read_from_string, MakeCons (MakeCons (g276_print_to_string, MakeCons (MakeCons (g168_list, MakeCons (MakeCons (g113_quote, MakeCons (g168_list, null)), MakeCons ('1', MakeCons (2.0, MakeCons (3.0, null))))), null)), null));
		displayArgs [0] = Bounce (format.Call (formatArgs));
		Bounce (display.Call (displayArgs));
		Bounce (((Procedure) ToplevelLookupBinding (g254_newline) .Value) .Call (new object[0]));
		var test = new Procedure ("anonymous", env, g1841_anonymous);
		var testArgs = new object[2];
		var readFromString = (Procedure) ToplevelLookupBinding (g12_read_from_string) .Value;
		// The list procedure receives the symbol g168_list itself as data, so the value printed
		// and read back is headed by that symbol.
		testArgs [0] = Bounce (readFromString.Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g276_print_to_string) .Value) .Call (new object[] {Bounce (((Procedure) ToplevelLookupBinding (g168_list) .Value) .Call (new object[] {g168_list, '1', 2.0, 3.0}))}))}));
		testArgs [1] = MakeCons (g168_list, MakeCons ('1', MakeCons (2.0, MakeCons (3.0, null))));
		return Bounce (test.Call (testArgs));
	}
}
}
