/*
 * Runs a series of single-expression checks against the Lunula runtime, all through top-level
 * bindings looked up by symbol. Most methods print a header built by calling the format binding
 * with "--> Testing: ~S" and a quoted copy of the expression, then call newline, and only then
 * evaluate the expression. The value they get is placed first in a two-element argument array,
 * with a literal in the second slot, and that array is handed to a newly built anonymous Procedure
 * whose return value becomes the method's result. The methods share state only through top-level
 * bindings: tw, us, tx and ut assign my-equal?, x and set-in-tail-position, while the other checks
 * read l1, l2, myadd1, myadd2, factorial, hw-factorial, euler1 and foo, which must already be
 * bound when they run.
 */
namespace Lunula {
    public partial class g2143____test_run_tests_lun : LunulaModule {

        /// <summary>
        /// Checks (procedure? (lambda ())) against the literal true. The header array, the format
        /// argument array and the final argument array are reused locals, so the order of
        /// assignments below matters.
        /// </summary>
        private object tt()
        {
            // Looking up and casting display up front means an unbound name or a non-procedure
            // binding fails before anything is printed. A null value passes the cast but then
            // throws when Call is invoked.
            Procedure g994877605 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1030876048;
            object g1031876049;
            object[] g1032876050 = new object[1];
            // The alias and the index variable name the same array as g1032876050, so the store
            // through them fills slot 0 of the one-element array later passed to display.
            object[] g1033876051 = g1032876050;
            int g1034876052 = 0;
            Procedure g1035876053 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1036876054 = new object[2];
            g1036876054[0] = "--> Testing: ~S";
            // The quoted form is built by hand from cons cells, with null ending every list. Here
            // it is procedure? applied to (lambda ()), where the lambda form's second element is
            // the null placed in car position. It is only formatted for the header and is never
            // evaluated.
            g1036876054[1] = MakeCons(g266_procedure_, MakeCons(MakeCons(g522_lambda, MakeCons(null, null)), null));
            // format receives the control string and the quoted form. Its result, passed through
            // Bounce, is the single argument given to display on the next line.
            g1033876051[g1034876052] = Bounce(g1035876053.Call(g1036876054));
            g1030876048 = Bounce(g994877605.Call(g1032876050));
            // newline runs after display, so the header line is complete before the expression is
            // evaluated. Any output or exception raised during evaluation appears below the
            // header.
            g1031876049 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            // This Procedure is created before the arguments it will receive are computed. It
            // captures the module's env, and its body is g1297_anonymous.
            Procedure g1037876055 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1297_anonymous));
            // A fresh array replaces the one already passed to display, so the earlier call's
            // argument is left untouched. The alias on the next line points at this new two-slot
            // array.
            g1032876050 = new object[2];
            object[] g1038876056 = g1032876050;
            int g1040876058 = 0;
            Procedure g1039876057 = (Procedure)ToplevelLookupBinding(g266_procedure_).Value;
            g1036876054 = new object[1];
            // The lambda from the quoted form is compiled as its own Procedure over
            // g1299_anonymous. The procedure? binding is applied to this object, not to the quoted
            // list.
            g1036876054[0] = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1299_anonymous));
            // Slot 0 receives the computed value: procedure? applied to the new Procedure object.
            g1038876056[g1040876058] = Bounce(g1039876057.Call(g1036876054));
            // Slot 1 holds the literal that is paired with the computed value.
            g1032876050[1] = true;
            // The anonymous Procedure receives both values, and whatever it returns, after Bounce,
            // is the result of tt.
            return Bounce(g1037876055.Call(g1032876050));
        }

        /// <summary>
        /// Checks that reading the string "(let () )" yields the list (let ()). The header shows
        /// the call to read-from-string as quoted data.
        /// </summary>
        private object tu()
        {
            Procedure g1041876061 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1042876062;
            object g1043876063;
            object[] g1044876064 = new object[1];
            object[] g1046876065 = g1044876064;
            int g1047876066 = 0;
            Procedure g1045876067 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1048876068 = new object[2];
            g1048876068[0] = "--> Testing: ~S";
            g1048876068[1] = MakeCons(g12_read_from_string, MakeCons("(let () )", null));
            g1046876065[g1047876066] = Bounce(g1045876067.Call(g1048876068));
            g1042876062 = Bounce(g1041876061.Call(g1044876064));
            g1043876063 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1049876069 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1303_anonymous));
            g1044876064 = new object[2];
            object[] g1050876070 = g1044876064;
            int g1052876072 = 0;
            // read-from-string is looked up again by symbol at evaluation time, so it must be
            // bound as a procedure here, not just usable as a symbol in the header.
            Procedure g1051876071 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
            g1048876068 = new object[1];
            // The source text includes a space before the closing parenthesis, so the reader has
            // to skip whitespace before ")".
            g1048876068[0] = "(let () )";
            g1050876070[g1052876072] = Bounce(g1051876071.Call(g1048876068));
            // The literal paired with the parse result is a fresh two-element list: the let symbol
            // followed by null. The result of reading the string appears first, this list second.
            g1044876064[1] = MakeCons(g525_let, MakeCons(null, null));
            return Bounce(g1049876069.Call(g1044876064));
        }

        /// <summary>
        /// Checks the empty (let ()) form. Its compiled body runs with no arguments, and the
        /// literal it is paired with is whatever the void binding returns.
        /// </summary>
        private object tv()
        {
            Procedure g1053876073 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1054876074;
            object g1055876075;
            object[] g1056876076 = new object[1];
            // format is called inline here, with no separate header array, but the order stays the
            // same: format, display, newline.
            g1056876076[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g525_let, MakeCons(null, null))}));
            g1054876074 = Bounce(g1053876073.Call(g1056876076));
            g1055876075 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1057876077 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1308_anonymous));
            g1056876076 = new object[2];
            // The let expression is compiled as a zero-argument anonymous Procedure over
            // g1310_anonymous that is called immediately. Its result, after Bounce, is the
            // computed value.
            g1056876076[0] = Bounce(new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1310_anonymous)).Call(new object[0]));
            // The literal here is not a constant. It is the value returned by calling the void
            // binding with no arguments at the moment the test runs.
            g1056876076[1] = Bounce(((Procedure)ToplevelLookupBinding(g679_void).Value).Call(new object[0]));
            return Bounce(g1057876077.Call(g1056876076));
        }

        /// <summary>
        /// Checks a begin block that defines the recursive my-equal? over a and b and then applies
        /// it to two lists (1 2 3), pairing the result with true.
        /// </summary>
        private object tw()
        {
            Procedure g1058876078 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1059876079;
            object g1060876080;
            object[] g1061876081 = new object[1];
            // The quoted begin form is displayed exactly as written, including the cond with an
            // else clause that falls back to eqv?. The numbers 1, 2 and 3 are stored as doubles.
            g1061876081[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g190_begin, MakeCons(MakeCons(g521_define, MakeCons(MakeCons(g1314_my_equal_, MakeCons(g629_a, MakeCons(g630_b, null))), MakeCons(MakeCons(g800_cond, MakeCons(MakeCons(MakeCons(g628_and, MakeCons(MakeCons(g237_cons_, MakeCons(g629_a, null)), MakeCons(MakeCons(g237_cons_, MakeCons(g630_b, null)), null))), MakeCons(MakeCons(g628_and, MakeCons(MakeCons(g1314_my_equal_, MakeCons(MakeCons(g78_car, MakeCons(g629_a, null)), MakeCons(MakeCons(g78_car, MakeCons(g630_b, null)), null))), MakeCons(MakeCons(g1314_my_equal_, MakeCons(MakeCons(g241_cdr, MakeCons(g629_a, null)), MakeCons(MakeCons(g241_cdr, MakeCons(g630_b, null)), null))), null))), null)), MakeCons(MakeCons(g803_else, MakeCons(MakeCons(g775_eqv_, MakeCons(g629_a, MakeCons(g630_b, null))), null)), null))), null))), MakeCons(MakeCons(g1314_my_equal_, MakeCons(MakeCons(g168_list, MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null)))), MakeCons(MakeCons(g168_list, MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null)))), null))), null)))}));
            g1059876079 = Bounce(g1058876078.Call(g1061876081));
            g1060876080 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1062876082 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1316_anonymous));
            g1061876081 = new object[2];
            // The begin block becomes an immediately invoked C# delegate. Its first statement
            // performs the define, so each run of tw rebinds my-equal? before using it.
            g1061876081[0] = ((System.Func<object>) (delegate () {
                // The define stores a new Procedure named "my-equal?" over g1319_my_equal_ into
                // the top-level binding. The assignment expression's value goes into a local that
                // is not read again.
                object g1089876049 = ToplevelLookupBinding(g1314_my_equal_).Value = new Procedure("my-equal?", env, new System.Func<LexicalEnvironment, object[], object>(g1319_my_equal_));
                // The procedure is read back through the binding instead of from the local, the
                // same way the recursive calls inside my-equal? see it.
                Procedure g1090876050 = (Procedure)ToplevelLookupBinding(g1314_my_equal_).Value;
                object[] g1091876051 = new object[2];
                object[] g1093876052 = g1091876051;
                int g1094876053 = 0;
                Procedure g1092876054 = (Procedure)ToplevelLookupBinding(g168_list).Value;
                object[] g1095876055 = new object[3];
                g1095876055[0] = 1.0;
                g1095876055[1] = 2.0;
                g1095876055[2] = 3.0;
                // list is called twice with separate argument arrays, so the two (1 2 3) values
                // come from two distinct list calls rather than one shared object.
                g1093876052[g1094876053] = Bounce(g1092876054.Call(g1095876055));
                object[] g1096876056 = g1091876051;
                int g1097876057 = 1;
                Procedure g1098876058 = (Procedure)ToplevelLookupBinding(g168_list).Value;
                g1095876055 = new object[3];
                g1095876055[0] = 1.0;
                g1095876055[1] = 2.0;
                g1095876055[2] = 3.0;
                g1096876056[g1097876057] = Bounce(g1098876058.Call(g1095876055));
                return Bounce(g1090876050.Call(g1091876051));
            }))();
            // true is paired with the result the delegate returns from calling my-equal? on the
            // two lists.
            g1061876081[1] = true;
            return Bounce(g1062876082.Call(g1061876081));
        }

        /// <summary>
        /// Checks a begin block that defines x as 10, defines set-in-tail-position with a set! of x
        /// in its body, calls it with 10, then yields x. The pair is x's value after the call and
        /// the literal 10.
        /// </summary>
        private object tx()
        {
            Procedure g1099876062 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1100876063;
            object g1101876064;
            object[] g1102876065 = new object[1];
            g1102876065[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g190_begin, MakeCons(MakeCons(g521_define, MakeCons(g572_x, MakeCons(10.0, null))), MakeCons(MakeCons(g521_define, MakeCons(MakeCons(g1334_set_in_tail_position, MakeCons(g1335_n, null)), MakeCons(MakeCons(g1049_set_, MakeCons(g572_x, MakeCons(g1335_n, null))), null))), MakeCons(MakeCons(g1334_set_in_tail_position, MakeCons(10.0, null)), MakeCons(g572_x, null)))))}));
            g1100876063 = Bounce(g1099876062.Call(g1102876065));
            g1101876064 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1103876066 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1337_anonymous));
            g1102876065 = new object[2];
            // The begin block runs as an immediately invoked delegate, so the defines happen at
            // evaluation time, not when the method is entered.
            g1102876065[0] = ((System.Func<object>) (delegate () {
                object g1104876067;
                object g1106876069;
                object g1108876071;
                object g1110876073;
                // Defining x stores 10.0 in the top-level binding. The shared temporary
                // g1110876073 holds each define's value in turn, and the locals assigned from it
                // are not read later.
                g1104876067 = ToplevelLookupBinding(g572_x).Value = (g1110876073 = 10.0);
                g1106876069 = g1110876073;
                // The new Procedure is assigned to the temporary typed object, so it is cast back
                // to Procedure before being stored in the binding.
                g1108876071 = (ToplevelLookupBinding(g1334_set_in_tail_position).Value = (Procedure)(g1110876073 = new Procedure("set-in-tail-position", env, new System.Func<LexicalEnvironment, object[], object>(g1341_set_in_tail_position))));
                g1108876071 = g1110876073;
                g1106876069 = g1110876073;
                // The call's return value is discarded. Only its effect on the x binding affects
                // what the block returns.
                object g1113876072 = Bounce(((Procedure)ToplevelLookupBinding(g1334_set_in_tail_position).Value).Call(new object[]{10.0}));
                // x is read through the binding after the call, so a set! performed inside
                // set-in-tail-position is visible in the returned value.
                return ToplevelLookupBinding(g572_x).Value;
            }))();
            // The literal 10.0 equals both the initial definition and the argument passed, so x at
            // 10 is consistent whether or not the assignment took place.
            g1102876065[1] = 10.0;
            return Bounce(g1103876066.Call(g1102876065));
        }

        /// <summary>
        /// Checks (hw-factorial 11) against 39916800.0, which equals 11! (11 × 3628800).
        /// </summary>
        private object uq()
        {
            Procedure g1114876077 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1115876078;
            object g1116876079;
            object[] g1117876080 = new object[1];
            object[] g1119876081 = g1117876080;
            int g1120876082 = 0;
            Procedure g1118876083 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1121876084 = new object[2];
            g1121876084[0] = "--> Testing: ~S";
            // The header shows the call as (hw-factorial 11). The argument is a double, like every
            // numeric literal in these checks.
            g1121876084[1] = MakeCons(g2133_hw_factorial, MakeCons(11.0, null));
            g1119876081[g1120876082] = Bounce(g1118876083.Call(g1121876084));
            g1115876078 = Bounce(g1114876077.Call(g1117876080));
            g1116876079 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1122876085 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g2135_anonymous));
            g1117876080 = new object[2];
            object[] g1123876086 = g1117876080;
            int g1125876088 = 0;
            Procedure g1124876087 = (Procedure)ToplevelLookupBinding(g2133_hw_factorial).Value;
            g1121876084 = new object[1];
            g1121876084[0] = 11.0;
            g1123876086[g1125876088] = Bounce(g1124876087.Call(g1121876084));
            // 39916800 = 11 × 10 × … × 1, and it fits exactly in a double.
            g1117876080[1] = 39916800.0;
            return Bounce(g1122876085.Call(g1117876080));
        }

        /// <summary>
        /// Checks (hw-factorial 12) against 479001600.0. The method is identical to uq apart from
        /// the argument and the literal.
        /// </summary>
        private object ur()
        {
            Procedure g1126876092 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1127876093;
            object g1128876094;
            object[] g1129876095 = new object[1];
            object[] g1131876096 = g1129876095;
            int g1132876097 = 0;
            Procedure g1130876098 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1133876099 = new object[2];
            g1133876099[0] = "--> Testing: ~S";
            g1133876099[1] = MakeCons(g2133_hw_factorial, MakeCons(12.0, null));
            g1131876096[g1132876097] = Bounce(g1130876098.Call(g1133876099));
            g1127876093 = Bounce(g1126876092.Call(g1129876095));
            g1128876094 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1134876100 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g2141_anonymous));
            g1129876095 = new object[2];
            object[] g1135876101 = g1129876095;
            int g1137876103 = 0;
            Procedure g1136876102 = (Procedure)ToplevelLookupBinding(g2133_hw_factorial).Value;
            g1133876099 = new object[1];
            g1133876099[0] = 12.0;
            g1135876101[g1137876103] = Bounce(g1136876102.Call(g1133876099));
            // 479001600 = 12 × 39916800, which is 12!.
            g1129876095[1] = 479001600.0;
            return Bounce(g1134876100.Call(g1129876095));
        }

        /// <summary>
        /// Performs the same steps as the delegate inside tw: it binds my-equal? and calls it on
        /// two freshly built lists (1 2 3), returning the result directly. It prints no header and
        /// calls no checking Procedure.
        /// </summary>
        private object us()
        {
            // Calling this method rebinds my-equal? to a new Procedure every time, replacing any
            // binding set earlier, including the one set by tw.
            object g1138876107 = ToplevelLookupBinding(g1314_my_equal_).Value = new Procedure("my-equal?", env, new System.Func<LexicalEnvironment, object[], object>(g1319_my_equal_));
            Procedure g1139876108 = (Procedure)ToplevelLookupBinding(g1314_my_equal_).Value;
            object[] g1140876109 = new object[2];
            object[] g1142876110 = g1140876109;
            int g1143876111 = 0;
            Procedure g1141876112 = (Procedure)ToplevelLookupBinding(g168_list).Value;
            object[] g1144876113 = new object[3];
            g1144876113[0] = 1.0;
            g1144876113[1] = 2.0;
            g1144876113[2] = 3.0;
            g1142876110[g1143876111] = Bounce(g1141876112.Call(g1144876113));
            object[] g1145876114 = g1140876109;
            int g1146876115 = 1;
            Procedure g1147876116 = (Procedure)ToplevelLookupBinding(g168_list).Value;
            g1144876113 = new object[3];
            g1144876113[0] = 1.0;
            g1144876113[1] = 2.0;
            g1144876113[2] = 3.0;
            // The second list is built by its own list call, just like the first, so the two
            // arguments are separate objects.
            g1145876114[g1146876115] = Bounce(g1147876116.Call(g1144876113));
            return Bounce(g1139876108.Call(g1140876109));
        }

        /// <summary>
        /// Performs the same steps as the delegate inside tx: it sets x to 10, binds
        /// set-in-tail-position, calls it with 10, and returns the current binding of x. It prints
        /// nothing and performs no check.
        /// </summary>
        private object ut()
        {
            object g1148876117;
            object g1150876119;
            object g1152876121;
            object g1154876123;
            // x is overwritten with 10.0 on every run, so any value left in x by an earlier call
            // is reset before set-in-tail-position runs.
            g1148876117 = ToplevelLookupBinding(g572_x).Value = (g1154876123 = 10.0);
            g1150876119 = g1154876123;
            // The cast to Procedure is needed because the assigned value is held in a variable
            // typed object.
            g1152876121 = (ToplevelLookupBinding(g1334_set_in_tail_position).Value = (Procedure)(g1154876123 = new Procedure("set-in-tail-position", env, new System.Func<LexicalEnvironment, object[], object>(g1341_set_in_tail_position))));
            g1152876121 = g1154876123;
            g1150876119 = g1154876123;
            // The return value of set-in-tail-position is ignored, and the result comes from the x
            // binding on the next line.
            object g1157876122 = Bounce(((Procedure)ToplevelLookupBinding(g1334_set_in_tail_position).Value).Call(new object[]{10.0}));
            // Reading through ToplevelLookupBinding means the value reflects any assignment made
            // during the call.
            return ToplevelLookupBinding(g572_x).Value;
        }

        /// <summary>
        /// Checks (euler1 0 0), with both arguments as the double 0.0, against the literal 593.0.
        /// </summary>
        private object uu()
        {
            Procedure g1158876127 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1159876128;
            object g1160876129;
            object[] g1161876130 = new object[1];
            object[] g1163876131 = g1161876130;
            int g1164876132 = 0;
            Procedure g1162876133 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1165876134 = new object[2];
            g1165876134[0] = "--> Testing: ~S";
            g1165876134[1] = MakeCons(g1348_euler1, MakeCons(0.0, MakeCons(0.0, null)));
            g1163876131[g1164876132] = Bounce(g1162876133.Call(g1165876134));
            g1159876128 = Bounce(g1158876127.Call(g1161876130));
            g1160876129 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1166876135 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1359_anonymous));
            g1161876130 = new object[2];
            object[] g1167876136 = g1161876130;
            int g1169876138 = 0;
            Procedure g1168876137 = (Procedure)ToplevelLookupBinding(g1348_euler1).Value;
            g1165876134 = new object[2];
            g1165876134[0] = 0.0;
            g1165876134[1] = 0.0;
            g1167876136[g1169876138] = Bounce(g1168876137.Call(g1165876134));
            // The literal 593.0 is used exactly as written in the paired argument array.
            g1161876130[1] = 593.0;
            return Bounce(g1166876135.Call(g1161876130));
        }

        /// <summary>
        /// Checks (factorial 15) against 1307674368000.0.
        /// </summary>
        private object uv()
        {
            Procedure g1170876142 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1171876143;
            object g1172876144;
            object[] g1173876145 = new object[1];
            object[] g1175876146 = g1173876145;
            int g1176876147 = 0;
            Procedure g1174876148 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1177876149 = new object[2];
            g1177876149[0] = "--> Testing: ~S";
            g1177876149[1] = MakeCons(g1363_factorial, MakeCons(15.0, null));
            g1175876146[g1176876147] = Bounce(g1174876148.Call(g1177876149));
            g1171876143 = Bounce(g1170876142.Call(g1173876145));
            g1172876144 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1178876150 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1367_anonymous));
            g1173876145 = new object[2];
            object[] g1179876151 = g1173876145;
            int g1181876153 = 0;
            Procedure g1180876152 = (Procedure)ToplevelLookupBinding(g1363_factorial).Value;
            g1177876149 = new object[1];
            g1177876149[0] = 15.0;
            g1179876151[g1181876153] = Bounce(g1180876152.Call(g1177876149));
            // 1307674368000 = 15!, which is below 2^53, so the double literal holds it exactly.
            g1173876145[1] = 1307674368000.0;
            return Bounce(g1178876150.Call(g1173876145));
        }

        /// <summary>
        /// Checks (foo 10 20) against the literal 200.0. Both arguments are doubles and are passed
        /// in the order 10, 20.
        /// </summary>
        private object uw()
        {
            Procedure g1182876157 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1183876158;
            object g1184876159;
            object[] g1185876160 = new object[1];
            object[] g1187876161 = g1185876160;
            int g1188876162 = 0;
            Procedure g1186876163 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1189876164 = new object[2];
            g1189876164[0] = "--> Testing: ~S";
            g1189876164[1] = MakeCons(g1371_foo, MakeCons(10.0, MakeCons(20.0, null)));
            g1187876161[g1188876162] = Bounce(g1186876163.Call(g1189876164));
            g1183876158 = Bounce(g1182876157.Call(g1185876160));
            g1184876159 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1190876165 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1376_anonymous));
            g1185876160 = new object[2];
            object[] g1191876166 = g1185876160;
            int g1193876168 = 0;
            Procedure g1192876167 = (Procedure)ToplevelLookupBinding(g1371_foo).Value;
            g1189876164 = new object[2];
            g1189876164[0] = 10.0;
            g1189876164[1] = 20.0;
            g1191876166[g1193876168] = Bounce(g1192876167.Call(g1189876164));
            // 200.0 is the second element of the pair, with foo's result in slot 0.
            g1185876160[1] = 200.0;
            return Bounce(g1190876165.Call(g1185876160));
        }

        /// <summary>
        /// Calls myadd1 with no arguments and pairs the result with 1.0. The header shows the call
        /// as (myadd1).
        /// </summary>
        private object ux()
        {
            Procedure g1194876172 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1195876173;
            object g1196876174;
            object[] g1197876175 = new object[1];
            g1197876175[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g1386_myadd1, null)}));
            g1195876173 = Bounce(g1194876172.Call(g1197876175));
            g1196876174 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1198876176 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1390_anonymous));
            g1197876175 = new object[2];
            // This zero-argument call is the same one made in uy and vb. Only the paired literal
            // changes, so across those three methods the same call is matched with 1.0, 2.0 and
            // 3.0.
            g1197876175[0] = Bounce(((Procedure)ToplevelLookupBinding(g1386_myadd1).Value).Call(new object[0]));
            g1197876175[1] = 1.0;
            return Bounce(g1198876176.Call(g1197876175));
        }

        /// <summary>
        /// Repeats the (myadd1) call from ux but pairs the result with 2.0.
        /// </summary>
        private object uy()
        {
            Procedure g1199876177 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1200876178;
            object g1201876179;
            object[] g1202876180 = new object[1];
            g1202876180[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g1386_myadd1, null)}));
            g1200876178 = Bounce(g1199876177.Call(g1202876180));
            g1201876179 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1203876181 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1397_anonymous));
            g1202876180 = new object[2];
            g1202876180[0] = Bounce(((Procedure)ToplevelLookupBinding(g1386_myadd1).Value).Call(new object[0]));
            // 2.0 replaces the 1.0 used in ux, while the call in slot 0 is unchanged.
            g1202876180[1] = 2.0;
            return Bounce(g1203876181.Call(g1202876180));
        }

        /// <summary>
        /// Calls myadd2 with no arguments and pairs the result with 1.0. The header shows the call
        /// as (myadd2).
        /// </summary>
        private object uz()
        {
            Procedure g1204876182 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1205876183;
            object g1206876184;
            object[] g1207876185 = new object[1];
            g1207876185[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g1393_myadd2, null)}));
            g1205876183 = Bounce(g1204876182.Call(g1207876185));
            g1206876184 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1208876186 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1402_anonymous));
            g1207876185 = new object[2];
            // myadd2 is looked up by its own binding, separate from myadd1, and called with an
            // empty argument array.
            g1207876185[0] = Bounce(((Procedure)ToplevelLookupBinding(g1393_myadd2).Value).Call(new object[0]));
            g1207876185[1] = 1.0;
            return Bounce(g1208876186.Call(g1207876185));
        }

        /// <summary>
        /// Repeats the (myadd2) call from uz but pairs the result with 2.0.
        /// </summary>
        private object va()
        {
            Procedure g1209876187 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1210876188;
            object g1211876189;
            object[] g1212876190 = new object[1];
            g1212876190[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g1393_myadd2, null)}));
            g1210876188 = Bounce(g1209876187.Call(g1212876190));
            g1211876189 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1213876191 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1407_anonymous));
            g1212876190 = new object[2];
            g1212876190[0] = Bounce(((Procedure)ToplevelLookupBinding(g1393_myadd2).Value).Call(new object[0]));
            // Across uz and va the same myadd2 call is paired with 1.0 and then 2.0.
            g1212876190[1] = 2.0;
            return Bounce(g1213876191.Call(g1212876190));
        }

        /// <summary>
        /// Makes the same (myadd1) call as ux and uy a third time, pairing it with 3.0.
        /// </summary>
        private object vb()
        {
            Procedure g1214876192 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1215876193;
            object g1216876194;
            object[] g1217876195 = new object[1];
            g1217876195[0] = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g1386_myadd1, null)}));
            g1215876193 = Bounce(g1214876192.Call(g1217876195));
            g1216876194 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1218876196 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1411_anonymous));
            g1217876195 = new object[2];
            g1217876195[0] = Bounce(((Procedure)ToplevelLookupBinding(g1386_myadd1).Value).Call(new object[0]));
            // 3.0 is the third of the literals (1.0, 2.0, 3.0) used with the identical myadd1
            // call.
            g1217876195[1] = 3.0;
            return Bounce(g1218876196.Call(g1217876195));
        }

        /// <summary>
        /// Checks (car l1) against 1.0. The header shows the symbol l1, but the call uses the
        /// current value of the l1 binding.
        /// </summary>
        private object vc()
        {
            Procedure g1219876197 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1220876198;
            object g1221876199;
            object[] g1222876200 = new object[1];
            object[] g1224876201 = g1222876200;
            int g1225876202 = 0;
            Procedure g1223876203 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1226876204 = new object[2];
            g1226876204[0] = "--> Testing: ~S";
            g1226876204[1] = MakeCons(g78_car, MakeCons(g1415_l1, null));
            g1224876201[g1225876202] = Bounce(g1223876203.Call(g1226876204));
            g1220876198 = Bounce(g1219876197.Call(g1222876200));
            g1221876199 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1227876205 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1419_anonymous));
            g1222876200 = new object[2];
            object[] g1228876206 = g1222876200;
            int g1230876208 = 0;
            Procedure g1229876207 = (Procedure)ToplevelLookupBinding(g78_car).Value;
            g1226876204 = new object[1];
            // l1's value is read at run time, so it must already be bound to a pair. The binding
            // is not checked or cast here before car receives it.
            g1226876204[0] = ToplevelLookupBinding(g1415_l1).Value;
            g1228876206[g1230876208] = Bounce(g1229876207.Call(g1226876204));
            // The literal 1.0 is the element expected first in l1.
            g1222876200[1] = 1.0;
            return Bounce(g1227876205.Call(g1222876200));
        }

        /// <summary>
        /// Checks (cadr l1) against 2.0, reading the same l1 binding as vc.
        /// </summary>
        private object vd()
        {
            Procedure g1231876209 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1232876210;
            object g1233876211;
            object[] g1234876212 = new object[1];
            object[] g1236876213 = g1234876212;
            int g1237876214 = 0;
            Procedure g1235876215 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1238876216 = new object[2];
            g1238876216[0] = "--> Testing: ~S";
            g1238876216[1] = MakeCons(g309_cadr, MakeCons(g1415_l1, null));
            g1236876213[g1237876214] = Bounce(g1235876215.Call(g1238876216));
            g1232876210 = Bounce(g1231876209.Call(g1234876212));
            g1233876211 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1239876217 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1424_anonymous));
            g1234876212 = new object[2];
            object[] g1240876218 = g1234876212;
            int g1242876220 = 0;
            Procedure g1241876219 = (Procedure)ToplevelLookupBinding(g309_cadr).Value;
            g1238876216 = new object[1];
            g1238876216[0] = ToplevelLookupBinding(g1415_l1).Value;
            g1240876218[g1242876220] = Bounce(g1241876219.Call(g1238876216));
            // 2.0 is paired with the second element obtained through cadr.
            g1234876212[1] = 2.0;
            return Bounce(g1239876217.Call(g1234876212));
        }

        /// <summary>
        /// Checks (caddr l1) against the symbol a. Unlike the numeric checks before it, this
        /// literal is a symbol object, not a double.
        /// </summary>
        private object ve()
        {
            Procedure g1243876221 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1244876222;
            object g1245876223;
            object[] g1246876224 = new object[1];
            object[] g1248876225 = g1246876224;
            int g1249876226 = 0;
            Procedure g1247876227 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1250876228 = new object[2];
            g1250876228[0] = "--> Testing: ~S";
            g1250876228[1] = MakeCons(g364_caddr, MakeCons(g1415_l1, null));
            g1248876225[g1249876226] = Bounce(g1247876227.Call(g1250876228));
            g1244876222 = Bounce(g1243876221.Call(g1246876224));
            g1245876223 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1251876229 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1429_anonymous));
            g1246876224 = new object[2];
            object[] g1252876230 = g1246876224;
            int g1254876232 = 0;
            Procedure g1253876231 = (Procedure)ToplevelLookupBinding(g364_caddr).Value;
            g1250876228 = new object[1];
            g1250876228[0] = ToplevelLookupBinding(g1415_l1).Value;
            g1252876230[g1254876232] = Bounce(g1253876231.Call(g1250876228));
            // The literal is the symbol object g629_a, the same symbol that appears as a parameter
            // in my-equal? in tw.
            g1246876224[1] = g629_a;
            return Bounce(g1251876229.Call(g1246876224));
        }

        /// <summary>
        /// Checks (car l2) against the symbol a, using the l2 binding instead of l1.
        /// </summary>
        private object vf()
        {
            Procedure g1255876233 = (Procedure)ToplevelLookupBinding(g242_display).Value;
            object g1256876234;
            object g1257876235;
            object[] g1258876236 = new object[1];
            object[] g1260876237 = g1258876236;
            int g1261876238 = 0;
            Procedure g1259876239 = (Procedure)ToplevelLookupBinding(g267_format).Value;
            object[] g1262876240 = new object[2];
            g1262876240[0] = "--> Testing: ~S";
            g1262876240[1] = MakeCons(g78_car, MakeCons(g1432_l2, null));
            g1260876237[g1261876238] = Bounce(g1259876239.Call(g1262876240));
            g1256876234 = Bounce(g1255876233.Call(g1258876236));
            g1257876235 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
            Procedure g1263876241 = new Procedure("anonymous", env, new System.Func<LexicalEnvironment, object[], object>(g1436_anonymous));
            g1258876236 = new object[2];
            object[] g1264876242 = g1258876236;
            int g1266876244 = 0;
            Procedure g1265876243 = (Procedure)ToplevelLookupBinding(g78_car).Value;
            g1262876240 = new object[1];
            // l2 is looked up when the check runs, so whatever value is bound at that moment is
            // what car receives.
            g1262876240[0] = ToplevelLookupBinding(g1432_l2).Value;
            g1264876242[g1266876244] = Bounce(g1265876243.Call(g1262876240));
            // The symbol a is paired with car's result, as in ve, but here for the first element
            // of l2.
            g1258876236[1] = g629_a;
            return Bounce(g1263876241.Call(g1258876236));
        }
    }
}
