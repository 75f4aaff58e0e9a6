/*
 * Holds the entry point and one slice of a Scheme-like runtime: a table of interned symbols and a
 * set of procedure bodies, each taking a parent LexicalEnvironment and an argument array. Main
 * constructs an instance, and the constructor calls Run, so all field initializers, including
 * every Symbol.Intern call, have finished before Run starts. Each body builds a child
 * LexicalEnvironment over penv, fills any slots from args, and reaches outer variables through
 * fixed slot indices on Parent or Parent.Parent. Every Procedure.Call result goes through Bounce,
 * and several bodies return a Cons of Lunula.Symbol.TRAMPOLINE with a frame's Continue delegate,
 * leaving the rest of their work to whoever receives that pair.
 */
namespace Lunula {
public partial class Lunula {
	/// <summary>
	/// Starts null and the constructor below does not assign it; the procedure bodies in this class
	/// take their environment from the penv parameter, not from this field.
	/// </summary>
	Lunula.LexicalEnvironment env = null;
	/// <summary>
	/// Any exception thrown by Run propagates out of the constructor, so a failed Run never yields
	/// an instance, and Main has no handler around it.
	/// </summary>
	public Lunula() {
		Run();
	}
	/// <summary>
	/// The command-line args are not read; the instance is created only for the effect of its
	/// constructor and is then dropped.
	/// </summary>
	static public void Main(string[] args) {
		new Lunula();
	}
	// Symbols
	readonly Lunula.Symbol g1165_v = Lunula.Symbol.Intern("v");
	/// <summary>
	/// Each field name is a g-number followed by the symbol text, with every character that is not
	/// a letter or digit turned into an underscore, so "symbol-&gt;string" becomes
	/// g1024_symbol__string and "eqv?" becomes g1104_eqv_. Several fields therefore differ only by
	/// number, such as g1085__ for "/" and g1084__ for "-". Pick a field by its number or its
	/// Intern string, not by its suffix. These are readonly instance fields, so each new Lunula
	/// calls Intern again for every name.
	/// </summary>
	readonly Lunula.Symbol g1164_do_n_times = Lunula.Symbol.Intern("do-n-times");
	readonly Lunula.Symbol g1163_n = Lunula.Symbol.Intern("n");
	readonly Lunula.Symbol g1162_display_to_string = Lunula.Symbol.Intern("display-to-string");
	readonly Lunula.Symbol g1161_print_to_string = Lunula.Symbol.Intern("print-to-string");
	readonly Lunula.Symbol g1160_str = Lunula.Symbol.Intern("str");
	readonly Lunula.Symbol g1159_l3 = Lunula.Symbol.Intern("l3");
	readonly Lunula.Symbol g1158_l2 = Lunula.Symbol.Intern("l2");
	readonly Lunula.Symbol g1157_l1 = Lunula.Symbol.Intern("l1");
	readonly Lunula.Symbol g1156_myadd2 = Lunula.Symbol.Intern("myadd2");
	readonly Lunula.Symbol g1155_myadd1 = Lunula.Symbol.Intern("myadd1");
	readonly Lunula.Symbol g1154_make_adder = Lunula.Symbol.Intern("make-adder");
	readonly Lunula.Symbol g1153_factorial = Lunula.Symbol.Intern("factorial");
	readonly Lunula.Symbol g1152_my_equal_ = Lunula.Symbol.Intern("my-equal?");
	readonly Lunula.Symbol g1151_assert_not_equal = Lunula.Symbol.Intern("assert-not-equal");
	readonly Lunula.Symbol g1150_assert_equal = Lunula.Symbol.Intern("assert-equal");
	readonly Lunula.Symbol g1149_assert = Lunula.Symbol.Intern("assert");
	readonly Lunula.Symbol g1148_compile = Lunula.Symbol.Intern("compile");
	readonly Lunula.Symbol g1147_read_until_eof = Lunula.Symbol.Intern("read-until-eof");
	readonly Lunula.Symbol g1146_compile_toplevel_environment = Lunula.Symbol.Intern("compile-toplevel-environment");
	readonly Lunula.Symbol g1145_compile_symbol_definitions = Lunula.Symbol.Intern("compile-symbol-definitions");
	readonly Lunula.Symbol g1144_read_from_file = Lunula.Symbol.Intern("read-from-file");
	readonly Lunula.Symbol g1143_compile_inline = Lunula.Symbol.Intern("compile-inline");
	readonly Lunula.Symbol g1142_compile_native_call = Lunula.Symbol.Intern("compile-native-call");
	readonly Lunula.Symbol g1141_compile_quote = Lunula.Symbol.Intern("compile-quote");
	readonly Lunula.Symbol g1140_and__if = Lunula.Symbol.Intern("and->if");
	readonly Lunula.Symbol g1139_or__if = Lunula.Symbol.Intern("or->if");
	readonly Lunula.Symbol g1138_unless__cond = Lunula.Symbol.Intern("unless->cond");
	readonly Lunula.Symbol g1137_when__cond = Lunula.Symbol.Intern("when->cond");
	readonly Lunula.Symbol g1136_let__lambda = Lunula.Symbol.Intern("let->lambda");
	readonly Lunula.Symbol g1135_compile_begin = Lunula.Symbol.Intern("compile-begin");
	readonly Lunula.Symbol g1134_compile_call = Lunula.Symbol.Intern("compile-call");
	readonly Lunula.Symbol g1133_compile_parameters = Lunula.Symbol.Intern("compile-parameters");
	readonly Lunula.Symbol g1132_compile_set = Lunula.Symbol.Intern("compile-set");
	readonly Lunula.Symbol g1131_trace = Lunula.Symbol.Intern("trace");
	readonly Lunula.Symbol g1130_compile_lookup_binding = Lunula.Symbol.Intern("compile-lookup-binding");
	readonly Lunula.Symbol g1129_compile_if = Lunula.Symbol.Intern("compile-if");
	readonly Lunula.Symbol g1128_make_valid_native_name = Lunula.Symbol.Intern("make-valid-native-name");
	readonly Lunula.Symbol g1127_compile_define = Lunula.Symbol.Intern("compile-define");
	readonly Lunula.Symbol g1126_compile_lookup = Lunula.Symbol.Intern("compile-lookup");
	readonly Lunula.Symbol g1125_compile_lambda = Lunula.Symbol.Intern("compile-lambda");
	readonly Lunula.Symbol g1124_compiled_lambda_procs = Lunula.Symbol.Intern("compiled-lambda-procs");
	readonly Lunula.Symbol g1123_vararg_lambda_list_ = Lunula.Symbol.Intern("vararg-lambda-list?");
	readonly Lunula.Symbol g1122_symbol_definitions = Lunula.Symbol.Intern("symbol-definitions");
	readonly Lunula.Symbol g1121_compile_new_symbol_array = Lunula.Symbol.Intern("compile-new-symbol-array");
	readonly Lunula.Symbol g1120_compile_form = Lunula.Symbol.Intern("compile-form");
	readonly Lunula.Symbol g1119_comma_parameters = Lunula.Symbol.Intern("comma-parameters");
	readonly Lunula.Symbol g1118_compile_symbol = Lunula.Symbol.Intern("compile-symbol");
	readonly Lunula.Symbol g1117_compile_char = Lunula.Symbol.Intern("compile-char");
	readonly Lunula.Symbol g1116_compile_cons = Lunula.Symbol.Intern("compile-cons");
	readonly Lunula.Symbol g1115_self_evaluating_ = Lunula.Symbol.Intern("self-evaluating?");
	readonly Lunula.Symbol g1114_void = Lunula.Symbol.Intern("void");
	readonly Lunula.Symbol g1113_cond__if = Lunula.Symbol.Intern("cond->if");
	readonly Lunula.Symbol g1112_compiler_env_define = Lunula.Symbol.Intern("compiler-env-define");
	readonly Lunula.Symbol g1111_compiler_env_lookup = Lunula.Symbol.Intern("compiler-env-lookup");
	readonly Lunula.Symbol g1110_compiler_env_extend = Lunula.Symbol.Intern("compiler-env-extend");
	readonly Lunula.Symbol g1109_compiler_env_toplevel_ = Lunula.Symbol.Intern("compiler-env-toplevel?");
	readonly Lunula.Symbol g1108_compiler_toplevel_env = Lunula.Symbol.Intern("compiler-toplevel-env");
	readonly Lunula.Symbol g1107_make_compiler_environment = Lunula.Symbol.Intern("make-compiler-environment");
	readonly Lunula.Symbol g1106_compiler_gensym = Lunula.Symbol.Intern("compiler-gensym");
	readonly Lunula.Symbol g1105_next_compiler_gensym_num = Lunula.Symbol.Intern("next-compiler-gensym-num");
	readonly Lunula.Symbol g1104_eqv_ = Lunula.Symbol.Intern("eqv?");
	readonly Lunula.Symbol g1103_in_error_ = Lunula.Symbol.Intern("in-error?");
	readonly Lunula.Symbol g1102_fail = Lunula.Symbol.Intern("fail");
	readonly Lunula.Symbol g1101_current_error_port = Lunula.Symbol.Intern("current-error-port");
	readonly Lunula.Symbol g1100_procedure_ = Lunula.Symbol.Intern("procedure?");
	readonly Lunula.Symbol g1099_void_ = Lunula.Symbol.Intern("void?");
	readonly Lunula.Symbol g1098_symbol__ = Lunula.Symbol.Intern("symbol=?");
	readonly Lunula.Symbol g1097_char_alphabetic_ = Lunula.Symbol.Intern("char-alphabetic?");
	readonly Lunula.Symbol g1096_boolean__ = Lunula.Symbol.Intern("boolean=?");
	readonly Lunula.Symbol g1095_boolean_ = Lunula.Symbol.Intern("boolean?");
	readonly Lunula.Symbol g1094_apply = Lunula.Symbol.Intern("apply");
	readonly Lunula.Symbol g1093_string_length = Lunula.Symbol.Intern("string-length");
	readonly Lunula.Symbol g1092_vector_length = Lunula.Symbol.Intern("vector-length");
	readonly Lunula.Symbol g1091_vector_ = Lunula.Symbol.Intern("vector?");
	readonly Lunula.Symbol g1090_vector_set_ = Lunula.Symbol.Intern("vector-set!");
	readonly Lunula.Symbol g1089_vector_ref = Lunula.Symbol.Intern("vector-ref");
	readonly Lunula.Symbol g1088_vector = Lunula.Symbol.Intern("vector");
	readonly Lunula.Symbol g1087_gensym = Lunula.Symbol.Intern("gensym");
	readonly Lunula.Symbol g1086_next_sym_num = Lunula.Symbol.Intern("next-sym-num");
	readonly Lunula.Symbol g1085__ = Lunula.Symbol.Intern("/");
	readonly Lunula.Symbol g1084__ = Lunula.Symbol.Intern("-");
	readonly Lunula.Symbol g1083__ = Lunula.Symbol.Intern("*");
	readonly Lunula.Symbol g1082___ = Lunula.Symbol.Intern("<=");
	readonly Lunula.Symbol g1081__ = Lunula.Symbol.Intern("<");
	readonly Lunula.Symbol g1080___ = Lunula.Symbol.Intern(">=");
	readonly Lunula.Symbol g1079__ = Lunula.Symbol.Intern("+");
	readonly Lunula.Symbol g1078_list_length = Lunula.Symbol.Intern("list-length");
	readonly Lunula.Symbol g1077_equal_ = Lunula.Symbol.Intern("equal?");
	readonly Lunula.Symbol g1076_assoc = Lunula.Symbol.Intern("assoc");
	readonly Lunula.Symbol g1075_reduce = Lunula.Symbol.Intern("reduce");
	readonly Lunula.Symbol g1074_map = Lunula.Symbol.Intern("map");
	readonly Lunula.Symbol g1073_butlast = Lunula.Symbol.Intern("butlast");
	readonly Lunula.Symbol g1072_last = Lunula.Symbol.Intern("last");
	readonly Lunula.Symbol g1071_cddddr = Lunula.Symbol.Intern("cddddr");
	readonly Lunula.Symbol g1070_cdddar = Lunula.Symbol.Intern("cdddar");
	readonly Lunula.Symbol g1069_cddadr = Lunula.Symbol.Intern("cddadr");
	readonly Lunula.Symbol g1068_cddaar = Lunula.Symbol.Intern("cddaar");
	readonly Lunula.Symbol g1067_cdaddr = Lunula.Symbol.Intern("cdaddr");
	readonly Lunula.Symbol g1066_cdadar = Lunula.Symbol.Intern("cdadar");
	readonly Lunula.Symbol g1065_cdaadr = Lunula.Symbol.Intern("cdaadr");
	readonly Lunula.Symbol g1064_cdaaar = Lunula.Symbol.Intern("cdaaar");
	readonly Lunula.Symbol g1063_cadddr = Lunula.Symbol.Intern("cadddr");
	readonly Lunula.Symbol g1062_caddar = Lunula.Symbol.Intern("caddar");
	readonly Lunula.Symbol g1061_cadadr = Lunula.Symbol.Intern("cadadr");
	readonly Lunula.Symbol g1060_cadaar = Lunula.Symbol.Intern("cadaar");
	readonly Lunula.Symbol g1059_caaddr = Lunula.Symbol.Intern("caaddr");
	readonly Lunula.Symbol g1058_caadar = Lunula.Symbol.Intern("caadar");
	readonly Lunula.Symbol g1057_caaadr = Lunula.Symbol.Intern("caaadr");
	readonly Lunula.Symbol g1056_caaaar = Lunula.Symbol.Intern("caaaar");
	readonly Lunula.Symbol g1055_cdddr = Lunula.Symbol.Intern("cdddr");
	readonly Lunula.Symbol g1054_cddar = Lunula.Symbol.Intern("cddar");
	readonly Lunula.Symbol g1053_cdadr = Lunula.Symbol.Intern("cdadr");
	readonly Lunula.Symbol g1052_cdaar = Lunula.Symbol.Intern("cdaar");
	readonly Lunula.Symbol g1051_caddr = Lunula.Symbol.Intern("caddr");
	readonly Lunula.Symbol g1050_cadar = Lunula.Symbol.Intern("cadar");
	readonly Lunula.Symbol g1049_caadr = Lunula.Symbol.Intern("caadr");
	readonly Lunula.Symbol g1048_caaar = Lunula.Symbol.Intern("caaar");
	readonly Lunula.Symbol g1047_cdar = Lunula.Symbol.Intern("cdar");
	readonly Lunula.Symbol g1046_caar = Lunula.Symbol.Intern("caar");
	readonly Lunula.Symbol g1045_set_cdr_ = Lunula.Symbol.Intern("set-cdr!");
	readonly Lunula.Symbol g1044_set_car_ = Lunula.Symbol.Intern("set-car!");
	readonly Lunula.Symbol g1043_pair_ = Lunula.Symbol.Intern("pair?");
	readonly Lunula.Symbol g1042_list_ = Lunula.Symbol.Intern("list?");
	readonly Lunula.Symbol g1041_open_output_string = Lunula.Symbol.Intern("open-output-string");
	readonly Lunula.Symbol g1040_cadr = Lunula.Symbol.Intern("cadr");
	readonly Lunula.Symbol g1039_cddr = Lunula.Symbol.Intern("cddr");
	readonly Lunula.Symbol g1038_get_output_string = Lunula.Symbol.Intern("get-output-string");
	readonly Lunula.Symbol g1037_print = Lunula.Symbol.Intern("print");
	readonly Lunula.Symbol g1036_number_ = Lunula.Symbol.Intern("number?");
	readonly Lunula.Symbol g1035_string_ = Lunula.Symbol.Intern("string?");
	readonly Lunula.Symbol g1034_symbol_ = Lunula.Symbol.Intern("symbol?");
	readonly Lunula.Symbol g1033_char_ = Lunula.Symbol.Intern("char?");
	readonly Lunula.Symbol g1032_newline = Lunula.Symbol.Intern("newline");
	readonly Lunula.Symbol g1031_display_list = Lunula.Symbol.Intern("display-list");
	readonly Lunula.Symbol g1030_write_list = Lunula.Symbol.Intern("write-list");
	readonly Lunula.Symbol g1029_display = Lunula.Symbol.Intern("display");
	readonly Lunula.Symbol g1028_cdr = Lunula.Symbol.Intern("cdr");
	readonly Lunula.Symbol g1027_null_ = Lunula.Symbol.Intern("null?");
	readonly Lunula.Symbol g1026_cons_ = Lunula.Symbol.Intern("cons?");
	readonly Lunula.Symbol g1025_write_list_helper = Lunula.Symbol.Intern("write-list-helper");
	readonly Lunula.Symbol g1024_symbol__string = Lunula.Symbol.Intern("symbol->string");
	readonly Lunula.Symbol g1023_write_symbol = Lunula.Symbol.Intern("write-symbol");
	readonly Lunula.Symbol g1022_number__string = Lunula.Symbol.Intern("number->string");
	readonly Lunula.Symbol g1021_write_number = Lunula.Symbol.Intern("write-number");
	readonly Lunula.Symbol g1020_flush_output = Lunula.Symbol.Intern("flush-output");
	readonly Lunula.Symbol g1019_string__list = Lunula.Symbol.Intern("string->list");
	readonly Lunula.Symbol g1018_for_each = Lunula.Symbol.Intern("for-each");
	readonly Lunula.Symbol g1017_write_string = Lunula.Symbol.Intern("write-string");
	readonly Lunula.Symbol g1016_display_string = Lunula.Symbol.Intern("display-string");
	readonly Lunula.Symbol g1015_write_readable_char = Lunula.Symbol.Intern("write-readable-char");
	readonly Lunula.Symbol g1014_current_output_port = Lunula.Symbol.Intern("current-output-port");
	readonly Lunula.Symbol g1013_write_char = Lunula.Symbol.Intern("write-char");
	readonly Lunula.Symbol g1012_close_input_port = Lunula.Symbol.Intern("close-input-port");
	readonly Lunula.Symbol g1011_open_file_input_port = Lunula.Symbol.Intern("open-file-input-port");
	readonly Lunula.Symbol g1010_current_input_port = Lunula.Symbol.Intern("current-input-port");
	readonly Lunula.Symbol g1009_member = Lunula.Symbol.Intern("member");
	readonly Lunula.Symbol g1008_char_pound_ = Lunula.Symbol.Intern("char-pound?");
	readonly Lunula.Symbol g1007_eq_ = Lunula.Symbol.Intern("eq?");
	readonly Lunula.Symbol g1006_char_at_ = Lunula.Symbol.Intern("char-at?");
	readonly Lunula.Symbol g1005_read_comma = Lunula.Symbol.Intern("read-comma");
	readonly Lunula.Symbol g1004_read_quasiquote = Lunula.Symbol.Intern("read-quasiquote");
	readonly Lunula.Symbol g1003_read_quote = Lunula.Symbol.Intern("read-quote");
	readonly Lunula.Symbol g1002_char_numeric_ = Lunula.Symbol.Intern("char-numeric?");
	readonly Lunula.Symbol g1001_char_dot_ = Lunula.Symbol.Intern("char-dot?");
	readonly Lunula.Symbol g1000_read_comment = Lunula.Symbol.Intern("read-comment");
	readonly Lunula.Symbol g999_char__ = Lunula.Symbol.Intern("char=?");
	readonly Lunula.Symbol g998_eat_whitespace = Lunula.Symbol.Intern("eat-whitespace");
	readonly Lunula.Symbol g997__ = Lunula.Symbol.Intern(">");
	readonly Lunula.Symbol g996_string__ = Lunula.Symbol.Intern("string=?");
	readonly Lunula.Symbol g995_car = Lunula.Symbol.Intern("car");
	readonly Lunula.Symbol g994__ = Lunula.Symbol.Intern("=");
	readonly Lunula.Symbol g993_error = Lunula.Symbol.Intern("error");
	readonly Lunula.Symbol g992_list__string = Lunula.Symbol.Intern("list->string");
	readonly Lunula.Symbol g991_string__number = Lunula.Symbol.Intern("string->number");
	readonly Lunula.Symbol g990_string__symbol = Lunula.Symbol.Intern("string->symbol");
	readonly Lunula.Symbol g989_read_symbol_or_number = Lunula.Symbol.Intern("read-symbol-or-number");
	readonly Lunula.Symbol g988_char_backslash_ = Lunula.Symbol.Intern("char-backslash?");
	readonly Lunula.Symbol g987_char_whitespace_ = Lunula.Symbol.Intern("char-whitespace?");
	readonly Lunula.Symbol g986_char_quote_ = Lunula.Symbol.Intern("char-quote?");
	readonly Lunula.Symbol g985_char_quasiquote_ = Lunula.Symbol.Intern("char-quasiquote?");
	readonly Lunula.Symbol g984_char_comma_ = Lunula.Symbol.Intern("char-comma?");
	readonly Lunula.Symbol g983_char_dbl_quote_ = Lunula.Symbol.Intern("char-dbl-quote?");
	readonly Lunula.Symbol g982_char_open_paren_ = Lunula.Symbol.Intern("char-open-paren?");
	readonly Lunula.Symbol g981_char_close_paren_ = Lunula.Symbol.Intern("char-close-paren?");
	readonly Lunula.Symbol g980_char_comment_ = Lunula.Symbol.Intern("char-comment?");
	readonly Lunula.Symbol g979_read_tokens = Lunula.Symbol.Intern("read-tokens");
	readonly Lunula.Symbol g978_eof_object_ = Lunula.Symbol.Intern("eof-object?");
	readonly Lunula.Symbol g977_open_input_string = Lunula.Symbol.Intern("open-input-string");
	readonly Lunula.Symbol g976_read = Lunula.Symbol.Intern("read");
	readonly Lunula.Symbol g975_read_from_string = Lunula.Symbol.Intern("read-from-string");
	readonly Lunula.Symbol g974_arg_ref = Lunula.Symbol.Intern("arg-ref");
	readonly Lunula.Symbol g973_peek_char = Lunula.Symbol.Intern("peek-char");
	readonly Lunula.Symbol g972_read_char = Lunula.Symbol.Intern("read-char");
	readonly Lunula.Symbol g969_test = Lunula.Symbol.Intern("test");
	readonly Lunula.Symbol g957_bar2 = Lunula.Symbol.Intern("bar2");
	readonly Lunula.Symbol g956_foo2 = Lunula.Symbol.Intern("foo2");
	readonly Lunula.Symbol g955_bar = Lunula.Symbol.Intern("bar");
	readonly Lunula.Symbol g954_foo = Lunula.Symbol.Intern("foo");
	readonly Lunula.Symbol g938_list = Lunula.Symbol.Intern("list");
	readonly Lunula.Symbol g913_1234asdf = Lunula.Symbol.Intern("1234asdf");
	readonly Lunula.Symbol g911_asdf1234 = Lunula.Symbol.Intern("asdf1234");
	readonly Lunula.Symbol g909_asdf = Lunula.Symbol.Intern("asdf");
	readonly Lunula.Symbol g881_ca = Lunula.Symbol.Intern("ca");
	readonly Lunula.Symbol g880_ba = Lunula.Symbol.Intern("ba");
	readonly Lunula.Symbol g879_aa = Lunula.Symbol.Intern("aa");
	readonly Lunula.Symbol g876_c = Lunula.Symbol.Intern("c");
	readonly Lunula.Symbol g844_b = Lunula.Symbol.Intern("b");
	readonly Lunula.Symbol g843_d = Lunula.Symbol.Intern("d");
	readonly Lunula.Symbol g834_a = Lunula.Symbol.Intern("a");
	readonly Lunula.Symbol g720_inline = Lunula.Symbol.Intern("inline");
	readonly Lunula.Symbol g719_set_ = Lunula.Symbol.Intern("set!");
	readonly Lunula.Symbol g718_and = Lunula.Symbol.Intern("and");
	readonly Lunula.Symbol g717_unless = Lunula.Symbol.Intern("unless");
	readonly Lunula.Symbol g716_when = Lunula.Symbol.Intern("when");
	readonly Lunula.Symbol g715_let_ = Lunula.Symbol.Intern("let*");
	readonly Lunula.Symbol g714_anonymous = Lunula.Symbol.Intern("anonymous");
	readonly Lunula.Symbol g713_native_call = Lunula.Symbol.Intern("native-call");
	readonly Lunula.Symbol g712_include = Lunula.Symbol.Intern("include");
	readonly Lunula.Symbol g707_compile_include = Lunula.Symbol.Intern("compile-include");
	readonly Lunula.Symbol g695_cons = Lunula.Symbol.Intern("cons");
	readonly Lunula.Symbol g694_append = Lunula.Symbol.Intern("append");
	readonly Lunula.Symbol g685_expand_quasiquote = Lunula.Symbol.Intern("expand-quasiquote");
	readonly Lunula.Symbol g684_unquote_splicing = Lunula.Symbol.Intern("unquote-splicing");
	readonly Lunula.Symbol g683_unquote = Lunula.Symbol.Intern("unquote");
	readonly Lunula.Symbol g667_not = Lunula.Symbol.Intern("not");
	readonly Lunula.Symbol g662_let = Lunula.Symbol.Intern("let");
	readonly Lunula.Symbol g661_let___let = Lunula.Symbol.Intern("let*->let");
	readonly Lunula.Symbol g644_lambda = Lunula.Symbol.Intern("lambda");
	readonly Lunula.Symbol g594_arity = Lunula.Symbol.Intern("arity");
	readonly Lunula.Symbol g579_define = Lunula.Symbol.Intern("define");
	readonly Lunula.Symbol g553_compile_list_return_last = Lunula.Symbol.Intern("compile-list-return-last");
	readonly Lunula.Symbol g548_compile_self_evaluating = Lunula.Symbol.Intern("compile-self-evaluating");
	readonly Lunula.Symbol g525_if = Lunula.Symbol.Intern("if");
	readonly Lunula.Symbol g524_cond = Lunula.Symbol.Intern("cond");
	readonly Lunula.Symbol g523_begin = Lunula.Symbol.Intern("begin");
	readonly Lunula.Symbol g522_else = Lunula.Symbol.Intern("else");
	readonly Lunula.Symbol g519_nothing = Lunula.Symbol.Intern("nothing");
	readonly Lunula.Symbol g513_or = Lunula.Symbol.Intern("or");
	readonly Lunula.Symbol g496_compiler_assert = Lunula.Symbol.Intern("compiler-assert");
	readonly Lunula.Symbol g360_string_append = Lunula.Symbol.Intern("string-append");
	readonly Lunula.Symbol g351_length = Lunula.Symbol.Intern("length");
	readonly Lunula.Symbol g188_format = Lunula.Symbol.Intern("format");
	readonly Lunula.Symbol g180_write = Lunula.Symbol.Intern("write");
	readonly Lunula.Symbol g98_read_quoted_string = Lunula.Symbol.Intern("read-quoted-string");
	readonly Lunula.Symbol g85_quasiquote = Lunula.Symbol.Intern("quasiquote");
	readonly Lunula.Symbol g81_quote = Lunula.Symbol.Intern("quote");
	readonly Lunula.Symbol g67_read_list = Lunula.Symbol.Intern("read-list");
	readonly Lunula.Symbol g63_read_char_verify = Lunula.Symbol.Intern("read-char-verify");
	readonly Lunula.Symbol g53_read_pound = Lunula.Symbol.Intern("read-pound");

	/// <summary>
	/// Takes no arguments and creates an empty child environment. It reads slot 210 of the
	/// enclosing environment and calls the procedure in slot 119 with the double 1 and that slot's
	/// current value. It then assigns the result to the slot's Binding and returns the same result.
	/// Example: with slot 210 holding 4, procedure 119 receives (1d, 4), and whatever it returns is
	/// both stored and returned.
	/// </summary>
	object g964_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 0);
		Lunula.Binding binding = localEnv.Parent.Bindings[210];
		// localEnv has no slots of its own, so indices 210 and 119 both resolve in the environment
		// passed in as penv; args is never read.
		object value = Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[119].Value).Call(new object[]{1d, localEnv.Parent.Bindings[210].Value}));
		binding.Value = value;
		return value;
	}

	/// <summary>
	/// Two-argument body. Slot 0 gets args[0] and slot 1 gets args[1], so fewer than two arguments
	/// throws IndexOutOfRangeException before any procedure is called, and any extra arguments are
	/// ignored.
	/// </summary>
	object g961_do_n_times(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.DoNTimesFrame frame = new Lunula.DoNTimesFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 2);
		// frame.env is created and filled before the test runs, so the frame already carries both
		// arguments whenever frame.Continue is reached.
		frame.env.Bindings[0].Value = args[0];
		frame.env.Bindings[1].Value = args[1];
		// The test procedure comes from slot 30 of the enclosing environment and gets a single
		// argument: the result of the procedure in slot 121, applied to the first argument and the
		// double 1. Example: with a first argument of 3, procedure 121 receives (3, 1d), and
		// whatever it returns is what the test sees.
		Lunula.Procedure test = (Lunula.Procedure)frame.env.Parent.Bindings[30].Value;
		object[] testArgs = new object[1];
		testArgs[0] = Bounce(((Lunula.Procedure)frame.env.Parent.Bindings[121].Value).Call(new object[]{frame.env.Bindings[0].Value, 1d}));
		// A test result that Equal matches with false ends the body with false and skips the
		// continuation. Any other result runs frame.Continue() right here and returns its value.
		// This body does not wrap the continuation in a TRAMPOLINE pair the way the other
		// frame-based bodies do.
		return !Equal(Bounce(test.Call(testArgs)), false) ? frame.Continue() : false;
	}

	/// <summary>
	/// Binds its one argument in slot 0, then calls the zero-argument procedure in slot 79 of the
	/// enclosing environment. That value, after Bounce, becomes the only argument of a fresh inner
	/// Procedure built over localEnv with body g929_anonymous. The inner call acts like a let
	/// block: the inner body sees the new value in its own slot and the original argument one level
	/// up.
	/// </summary>
	object g928_display_to_string(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
		localEnv.Bindings[0].Value = args[0];
		// C# evaluates the receiver before the argument array, so the inner Procedure is created
		// before procedure 79 runs, and its body runs only after 79 returns. Bounce is applied
		// both to the inner argument and to the inner call's result, so a TRAMPOLINE pair returned
		// by g929_anonymous is passed to Bounce here and is not handed on unchanged to this body's
		// caller.
		return Bounce(new Lunula.Procedure("anonymous", localEnv, new System.Func<Lunula.LexicalEnvironment, object[], object>(g929_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[79].Value).Call(new object[0]))}));
	}

	/// <summary>
	/// Runs inside the procedure built by g928_display_to_string. frame.env slot 0 holds the value
	/// from procedure 79, Parent slot 0 holds display_to_string's argument, and Parent.Parent is
	/// the environment display_to_string was called in. It calls procedure 64 of that outermost
	/// environment with (argument, procedure 79 value) and discards the result. The remaining work
	/// goes to frame.Continue, returned unrun inside a TRAMPOLINE pair.
	/// </summary>
	object g929_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.DisplayToStringFrame frame = new Lunula.DisplayToStringFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 1);
		frame.env.Bindings[0].Value = args[0];
		// This body depends on a three-level chain. Adding or reordering slots in either outer
		// environment would make the fixed indices 0 and 64 read the wrong values.
		Bounce(((Lunula.Procedure)frame.env.Parent.Parent.Bindings[64].Value).Call(new object[]{frame.env.Parent.Bindings[0].Value, frame.env.Bindings[0].Value}));
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(frame.Continue));
	}

	/// <summary>
	/// Same shape as g928_display_to_string. Only the inner body differs, g925_anonymous, and the
	/// zero-argument procedure in slot 79 again supplies the inner argument.
	/// </summary>
	object g924_print_to_string(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
		localEnv.Bindings[0].Value = args[0];
		return Bounce(new Lunula.Procedure("anonymous", localEnv, new System.Func<Lunula.LexicalEnvironment, object[], object>(g925_anonymous)).Call(new object[]{Bounce(((Lunula.Procedure)localEnv.Parent.Bindings[79].Value).Call(new object[0]))}));
	}

	/// <summary>
	/// Same as g929_anonymous, except that the procedure called with (outer argument, inner value)
	/// comes from slot 73 of the outermost environment, and the returned continuation belongs to a
	/// PrintToStringFrame.
	/// </summary>
	object g925_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.PrintToStringFrame frame = new Lunula.PrintToStringFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 1);
		frame.env.Bindings[0].Value = args[0];
		// The call's result goes through Bounce and is then dropped; only the frame continuation
		// in the returned pair carries what happens next.
		Bounce(((Lunula.Procedure)frame.env.Parent.Parent.Bindings[73].Value).Call(new object[]{frame.env.Parent.Bindings[0].Value, frame.env.Bindings[0].Value}));
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(frame.Continue));
	}

	/// <summary>
	/// One-argument body whose slot 0 can later be overwritten by the g921_anonymous procedure it
	/// creates. It calls procedure 44 of the enclosing environment with the strings "hello",
	/// "there" and "bob". It then passes a new g921_anonymous procedure, closed over frame.env,
	/// together with procedure 44's result to procedure 53. After that it returns
	/// GreetingFrame.Continue unrun in a TRAMPOLINE pair.
	/// </summary>
	object g919_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.GreetingFrame frame = new Lunula.GreetingFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 1);
		frame.env.Bindings[0].Value = args[0];
		// Array initializer elements are evaluated left to right, so the g921_anonymous Procedure
		// exists before procedure 44 runs, and both exist before procedure 53 is called.
		Bounce(((Lunula.Procedure)frame.env.Parent.Bindings[53].Value).Call(new object[]{new Lunula.Procedure("anonymous", frame.env, new System.Func<Lunula.LexicalEnvironment, object[], object>(g921_anonymous)), Bounce(((Lunula.Procedure)frame.env.Parent.Bindings[44].Value).Call(new object[]{"hello", "there", "bob"}))}));
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(frame.Continue));
	}

	/// <summary>
	/// Closed over g919_anonymous's frame.env, so Parent slot 0 is that body's argument, and
	/// Parent.Parent slot 76 is looked up in g919_anonymous's enclosing environment. Each call
	/// passes (current value of that slot, its own argument) to procedure 76, assigns the result to
	/// that Binding and returns it. Example: with the slot holding "x" and an argument of "hello",
	/// procedure 76 receives ("x", "hello").
	/// </summary>
	object g921_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 1);
		localEnv.Bindings[0].Value = args[0];
		// The Binding is read before procedure 76 is called, and its Value is set only afterwards.
		// An exception from procedure 76 or from Bounce therefore skips the assignment and leaves
		// the old value in place.
		Lunula.Binding binding = localEnv.Parent.Bindings[0];
		object value = Bounce(((Lunula.Procedure)localEnv.Parent.Parent.Bindings[76].Value).Call(new object[]{localEnv.Parent.Bindings[0].Value, localEnv.Bindings[0].Value}));
		binding.Value = value;
		return value;
	}

	/// <summary>
	/// Accepts any number of arguments, including none, because args is never indexed. Its single
	/// slot holds ConsFromArray(args, 0), built from the array starting at index 0. No procedure is
	/// called here; the rest is left to BarFrame.Continue, handed back unrun in a TRAMPOLINE pair.
	/// </summary>
	object g857_bar(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.BarFrame frame = new Lunula.BarFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 1);
		frame.env.Bindings[0].Value = ConsFromArray(args, 0);
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(frame.Continue));
	}

	/// <summary>
	/// Needs at least one argument, since args[0] is read directly and an empty array throws
	/// IndexOutOfRangeException; extra arguments are ignored. Like g857_bar, it calls nothing
	/// itself and returns FooFrame.Continue unrun in a TRAMPOLINE pair.
	/// </summary>
	object g855_foo(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.FooFrame frame = new Lunula.FooFrame();
		frame.env = new Lunula.LexicalEnvironment(penv, 1);
		frame.env.Bindings[0].Value = args[0];
		return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new System.Func<object>(frame.Continue));
	}

	/// <summary>
	/// Takes no arguments and does not read args. It wraps g823_anonymous in a Procedure over an
	/// empty child environment, calls it at once with the double 0, and returns the result after
	/// Bounce. Every call therefore builds a new environment and a new Procedure.
	/// </summary>
	object g822_make_adder(Lunula.LexicalEnvironment penv, object[] args) {
		Lunula.LexicalEnvironment localEnv = new Lunula.LexicalEnvironment(penv, 0);
		// The 0d literal passes the number as a double, like the 1d arguments in the bodies above.
		return Bounce(new Lunula.Procedure("anonymous", localEnv, new System.Func<Lunula.LexicalEnvironment, object[], object>(g823_anonymous)).Call(new object[]{0d}));
	}
}
}
