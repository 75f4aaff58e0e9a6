/*
 * Runs a series of checks on the procedure bound to g12_read_from_string and on a few predicates,
 * one check per private method. Each method follows the same steps. It formats a quoted copy of
 * the form under test with "--> Testing: ~S", displays it and prints a newline. It then evaluates
 * the same form through toplevel lookups and calls a fresh anonymous Procedure with the computed
 * value first and a literal second. The methods share only the toplevel bindings and this.env.
 */
#pragma warning disable 109
using System;
namespace Lunula {
public partial class g2143____test_run_tests_lun : LunulaModule {
    /// <summary>
    /// Applies the procedure bound to g665_symbol__ to the symbol g628_and twice, so a symbol is
    /// compared with itself. The handler then gets that result together with true.
    /// </summary>
    private object wv() {
        // Bindings are looked up again on every run, so a later rebinding of the toplevel name is
        // seen here. A bound value that is not a Procedure makes the cast throw
        // InvalidCastException.
        var v1 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        // The cons chain mirrors the call made below. It is a three-element list: the predicate
        // symbol, then two copies of the two-element list (quote and). format fills ~S with that
        // list, and the resulting text goes to display next.
        var v2 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g665_symbol__, MakeCons(MakeCons(g113_quote, MakeCons(g628_and, null)), MakeCons(MakeCons(g113_quote, MakeCons(g628_and, null)), null)))}));
        var v3 = Bounce(v1.Call(new object[]{v2}));
        // newline is called with an empty argument array because it takes no arguments here.
        var v4 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        // Wraps the handler method with this.env as its environment. The array passed to it fixes
        // the argument order: computed value first, literal second.
        var v5 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1660_anonymous));
        var v7 = (Procedure)ToplevelLookupBinding(g665_symbol__).Value;
        var v8 = Bounce(((Procedure)v7).Call(new object[]{g628_and, g628_and}));
        // true is the literal paired with the comparison result. The same pattern recurs in every
        // predicate-based check below.
        var v6 = new object[]{v8, true};
        return Bounce(v5.Call(v6));
    }
    /// <summary>
    /// Same shape as the previous method, with g135_eq_ in place of g665_symbol__. The same pair of
    /// g628_and symbols therefore goes through a second comparison procedure.
    /// </summary>
    private object ww() {
        var v9 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v10 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g135_eq_, MakeCons(MakeCons(g113_quote, MakeCons(g628_and, null)), MakeCons(MakeCons(g113_quote, MakeCons(g628_and, null)), null)))}));
        var v11 = Bounce(v9.Call(new object[]{v10}));
        var v12 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v13 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1664_anonymous));
        var v15 = (Procedure)ToplevelLookupBinding(g135_eq_).Value;
        var v16 = Bounce(((Procedure)v15).Call(new object[]{g628_and, g628_and}));
        var v14 = new object[]{v16, true};
        return Bounce(v13.Call(v14));
    }
    /// <summary>
    /// Reads the text test and passes the result to g263_symbol_. The displayed form nests the
    /// reader call as a list whose second element is the string literal, so the output shows the
    /// call and not its result.
    /// </summary>
    private object wx() {
        var v17 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v18 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g263_symbol_, MakeCons(MakeCons(g12_read_from_string, MakeCons("test", null)), null))}));
        var v19 = Bounce(v17.Call(new object[]{v18}));
        var v20 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v21 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1670_anonymous));
        var v23 = (Procedure)ToplevelLookupBinding(g263_symbol_).Value;
        // Order is reader first, predicate second. The read result goes through Bounce on its own
        // before it is handed to the predicate.
        var v24 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"test"});
        var v25 = Bounce(v24);
        var v26 = Bounce(v23.Call(new object[]{v25}));
        var v22 = new object[]{v26, true};
        return Bounce(v21.Call(v22));
    }
    /// <summary>
    /// Begins the number checks. This method reads 1, and the next three read 1.0, -.000666 and
    /// 6668238249845. Each result goes to g265_number_ with true as the literal.
    /// </summary>
    private object wy() {
        var v27 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v28 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g265_number_, MakeCons(MakeCons(g12_read_from_string, MakeCons("1", null)), null))}));
        var v29 = Bounce(v27.Call(new object[]{v28}));
        var v30 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v31 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1675_anonymous));
        var v33 = (Procedure)ToplevelLookupBinding(g265_number_).Value;
        var v34 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"1"});
        var v35 = Bounce(v34);
        var v36 = Bounce(v33.Call(new object[]{v35}));
        var v32 = new object[]{v36, true};
        return Bounce(v31.Call(v32));
    }
    /// <summary>
    /// Covers input with a decimal point and a zero fraction.
    /// </summary>
    private object wz() {
        var v37 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v38 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g265_number_, MakeCons(MakeCons(g12_read_from_string, MakeCons("1.0", null)), null))}));
        var v39 = Bounce(v37.Call(new object[]{v38}));
        var v40 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v41 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1680_anonymous));
        var v43 = (Procedure)ToplevelLookupBinding(g265_number_).Value;
        var v44 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"1.0"});
        var v45 = Bounce(v44);
        var v46 = Bounce(v43.Call(new object[]{v45}));
        var v42 = new object[]{v46, true};
        return Bounce(v41.Call(v42));
    }
    /// <summary>
    /// The input has a leading minus sign and no digit before the decimal point, so the reader must
    /// accept a fraction that begins with the point.
    /// </summary>
    private object xa() {
        var v47 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v48 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g265_number_, MakeCons(MakeCons(g12_read_from_string, MakeCons("-.000666", null)), null))}));
        var v49 = Bounce(v47.Call(new object[]{v48}));
        var v50 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v51 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1685_anonymous));
        var v53 = (Procedure)ToplevelLookupBinding(g265_number_).Value;
        var v54 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"-.000666"});
        var v55 = Bounce(v54);
        var v56 = Bounce(v53.Call(new object[]{v55}));
        var v52 = new object[]{v56, true};
        return Bounce(v51.Call(v52));
    }
    /// <summary>
    /// 6668238249845 is about 6.67e12, far above int.MaxValue (2147483647) but below 2^53 (about
    /// 9.0e15). A long or a double can therefore hold it exactly, while an int parse would
    /// overflow.
    /// </summary>
    private object xb() {
        var v57 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v58 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g265_number_, MakeCons(MakeCons(g12_read_from_string, MakeCons("6668238249845", null)), null))}));
        var v59 = Bounce(v57.Call(new object[]{v58}));
        var v60 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v61 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1690_anonymous));
        var v63 = (Procedure)ToplevelLookupBinding(g265_number_).Value;
        var v64 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"6668238249845"});
        var v65 = Bounce(v64);
        var v66 = Bounce(v63.Call(new object[]{v65}));
        var v62 = new object[]{v66, true};
        return Bounce(v61.Call(v62));
    }
    /// <summary>
    /// Reads the text (a b c) and passes the result to g237_cons_, checking that a parenthesized
    /// list comes back as a pair.
    /// </summary>
    private object xc() {
        var v67 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v68 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g237_cons_, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a b c)", null)), null))}));
        var v69 = Bounce(v67.Call(new object[]{v68}));
        var v70 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v71 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1695_anonymous));
        var v73 = (Procedure)ToplevelLookupBinding(g237_cons_).Value;
        var v74 = ((Procedure)ToplevelLookupBinding(g12_read_from_string).Value).Call(new object[]{"(a b c)"});
        var v75 = Bounce(v74);
        var v76 = Bounce(v73.Call(new object[]{v75}));
        var v72 = new object[]{v76, true};
        return Bounce(v71.Call(v72));
    }
    /// <summary>
    /// The C# literal "(a \"bah\" c)" is the reader text (a "bah" c). The check reads it, takes
    /// g309_cadr of the result, which is the second element, and passes that to g264_string_.
    /// </summary>
    private object xd() {
        var v77 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v78 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g264_string_, MakeCons(MakeCons(g309_cadr, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a \"bah\" c)", null)), null)), null))}));
        var v79 = Bounce(v77.Call(new object[]{v78}));
        var v80 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v81 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1700_anonymous));
        var v83 = (Procedure)ToplevelLookupBinding(g264_string_).Value;
        // All three procedures are fetched before any call. They are then applied inner to outer:
        // reader, then g309_cadr, then g264_string_.
        var v85 = (Procedure)ToplevelLookupBinding(g309_cadr).Value;
        var v87 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v88 = ((Procedure)v87).Call(new object[]{"(a \"bah\" c)"});
        var v89 = Bounce(v88);
        var v90 = Bounce(((Procedure)v85).Call(new object[]{v89}));
        var v92 = Bounce(v83.Call(new object[]{v90}));
        var v82 = new object[]{v92, true};
        return Bounce(v81.Call(v82));
    }
    /// <summary>
    /// The C# literal "(a #\\a c)" is the reader text (a #\a c). Its second element is a character
    /// literal, and the check tests it with g262_char_.
    /// </summary>
    private object xe() {
        var v93 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v94 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g262_char_, MakeCons(MakeCons(g309_cadr, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a #\\a c)", null)), null)), null))}));
        var v95 = Bounce(v93.Call(new object[]{v94}));
        var v96 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v97 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1705_anonymous));
        var v99 = (Procedure)ToplevelLookupBinding(g262_char_).Value;
        var v101 = (Procedure)ToplevelLookupBinding(g309_cadr).Value;
        var v103 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v104 = ((Procedure)v103).Call(new object[]{"(a #\\a c)"});
        var v105 = Bounce(v104);
        var v106 = Bounce(((Procedure)v101).Call(new object[]{v105}));
        var v108 = Bounce(v99.Call(new object[]{v106}));
        var v98 = new object[]{v108, true};
        return Bounce(v97.Call(v98));
    }
    /// <summary>
    /// Reads the same text but compares the second element directly with the C# char 'a', boxed in
    /// the argument array. Passing this check requires the reader's #\a to yield a value the
    /// handler matches against a System.Char.
    /// </summary>
    private object xf() {
        var v109 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v110 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g309_cadr, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a #\\a c)", null)), null))}));
        var v111 = Bounce(v109.Call(new object[]{v110}));
        var v112 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v113 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1710_anonymous));
        var v115 = (Procedure)ToplevelLookupBinding(g309_cadr).Value;
        var v117 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v118 = ((Procedure)v117).Call(new object[]{"(a #\\a c)"});
        var v119 = Bounce(v118);
        var v120 = Bounce(v115.Call(new object[]{v119}));
        var v114 = new object[]{v120, 'a'};
        return Bounce(v113.Call(v114));
    }
    /// <summary>
    /// Takes g309_cadr's neighbour g78_car, the first element of the same list. It pairs the result
    /// with the symbol field g629_a, not a string or char, so the bare a must read as a symbol.
    /// </summary>
    private object xg() {
        var v121 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v122 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g78_car, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a #\\a c)", null)), null))}));
        var v123 = Bounce(v121.Call(new object[]{v122}));
        var v124 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v125 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1715_anonymous));
        var v127 = (Procedure)ToplevelLookupBinding(g78_car).Value;
        var v129 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v130 = ((Procedure)v129).Call(new object[]{"(a #\\a c)"});
        var v131 = Bounce(v130);
        var v132 = Bounce(v127.Call(new object[]{v131}));
        var v126 = new object[]{v132, g629_a};
        return Bounce(v125.Call(v126));
    }
    /// <summary>
    /// Companion to the g264_string_ check. Here the second element of (a "bah" c) is compared with
    /// the C# string bah itself, so the reader must drop the surrounding quotes.
    /// </summary>
    private object xh() {
        var v133 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v134 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g309_cadr, MakeCons(MakeCons(g12_read_from_string, MakeCons("(a \"bah\" c)", null)), null))}));
        var v135 = Bounce(v133.Call(new object[]{v134}));
        var v136 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v137 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1720_anonymous));
        var v139 = (Procedure)ToplevelLookupBinding(g309_cadr).Value;
        var v141 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v142 = ((Procedure)v141).Call(new object[]{"(a \"bah\" c)"});
        var v143 = Bounce(v142);
        var v144 = Bounce(v139.Call(new object[]{v143}));
        var v138 = new object[]{v144, "bah"};
        return Bounce(v137.Call(v138));
    }
    /// <summary>
    /// The reader text is "bah \"asd(1 2 3)fd\"a  dfsdf" including its outer quotes. Reading it
    /// should drop those quotes and turn each \" into a plain quote. The parentheses stay as text,
    /// and the double space is kept.
    /// </summary>
    private object xi() {
        var v145 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v146 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g12_read_from_string, MakeCons("\"bah \\\"asd(1 2 3)fd\\\"a  dfsdf\"", null))}));
        var v147 = Bounce(v145.Call(new object[]{v146}));
        var v148 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v149 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1725_anonymous));
        var v151 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        // No predicate is used. The raw read result goes straight to the handler as the computed
        // value.
        var v152 = Bounce(((Procedure)v151).Call(new object[]{"\"bah \\\"asd(1 2 3)fd\\\"a  dfsdf\""}));
        // The C# literal here has no outer quotes and no backslashes. Trace: reader input \"asd
        // becomes "asd in the result.
        var v153 = new object[]{v152, "bah \"asd(1 2 3)fd\"a  dfsdf"};
        return Bounce(v149.Call(v153));
    }
    /// <summary>
    /// Reads a zero-length string and passes the result to g17_eof_object_, with true as the
    /// literal.
    /// </summary>
    private object xj() {
        var v154 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v155 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g17_eof_object_, MakeCons(MakeCons(g12_read_from_string, MakeCons("", null)), null))}));
        var v156 = Bounce(v154.Call(new object[]{v155}));
        var v157 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v158 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1730_anonymous));
        var v160 = (Procedure)ToplevelLookupBinding(g17_eof_object_).Value;
        var v162 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v163 = ((Procedure)v162).Call(new object[]{""});
        var v164 = Bounce(v163);
        var v165 = Bounce(v160.Call(new object[]{v164}));
        var v159 = new object[]{v165, true};
        return Bounce(v158.Call(v159));
    }
    /// <summary>
    /// The text has a comment line, then (1 2 3 followed by a comment that ends at a newline before
    /// the closing parenthesis. After that come a comment right after ) and a last comment with no
    /// newline at its end. Only the list (1 2 3) should survive.
    /// </summary>
    private object xk() {
        var v166 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v167 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g12_read_from_string, MakeCons(";asdfasdfsad\n(1 2 3;asdfasd\n);asdfsdf\n;asdfads", null))}));
        var v168 = Bounce(v166.Call(new object[]{v167}));
        var v169 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v170 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1735_anonymous));
        var v172 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v173 = Bounce(((Procedure)v172).Call(new object[]{";asdfasdfsad\n(1 2 3;asdfasd\n);asdfsdf\n;asdfads"}));
        // The expected list is built from doubles 1.0, 2.0 and 3.0, so the integer digits in the
        // text are matched against double values.
        var v174 = new object[]{v173, MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null)))};
        return Bounce(v170.Call(v174));
    }
    /// <summary>
    /// Adds extra spaces between elements and just inside both parentheses. The expected result is
    /// the same double list as the comment check.
    /// </summary>
    private object xl() {
        var v175 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v176 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g12_read_from_string, MakeCons("( 1  2      3 )", null))}));
        var v177 = Bounce(v175.Call(new object[]{v176}));
        var v178 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v179 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1740_anonymous));
        var v181 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v182 = Bounce(((Procedure)v181).Call(new object[]{"( 1  2      3 )"}));
        var v183 = new object[]{v182, MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null)))};
        return Bounce(v179.Call(v183));
    }
    /// <summary>
    /// Uses newlines mixed with spaces as separators inside the list, including a newline right
    /// after ( and right before ).
    /// </summary>
    private object xm() {
        var v184 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v185 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g12_read_from_string, MakeCons("(\n 1  2  \n    3\n)", null))}));
        var v186 = Bounce(v184.Call(new object[]{v185}));
        var v187 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v188 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1745_anonymous));
        var v190 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v191 = Bounce(((Procedure)v190).Call(new object[]{"(\n 1  2  \n    3\n)"}));
        var v192 = new object[]{v191, MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null)))};
        return Bounce(v188.Call(v192));
    }
    /// <summary>
    /// A leading quote mark should read as a two-element list headed by g113_quote. Its second
    /// element is the list (1.0 2.0 3.0), so the result mirrors the (quote and) forms built for
    /// display earlier.
    /// </summary>
    private object xn() {
        var v193 = (Procedure)ToplevelLookupBinding(g242_display).Value;
        var v194 = Bounce(((Procedure)ToplevelLookupBinding(g267_format).Value).Call(new object[]{"--> Testing: ~S", MakeCons(g12_read_from_string, MakeCons("'( 1  2      3 )", null))}));
        var v195 = Bounce(v193.Call(new object[]{v194}));
        var v196 = Bounce(((Procedure)ToplevelLookupBinding(g254_newline).Value).Call(new object[0]));
        var v197 = new Procedure("anonymous", this.env, new Func<LexicalEnvironment, object[], object>(g1750_anonymous));
        var v199 = (Procedure)ToplevelLookupBinding(g12_read_from_string).Value;
        var v200 = Bounce(((Procedure)v199).Call(new object[]{"'( 1  2      3 )"}));
        // The expected value is built by hand as (g113_quote (1.0 2.0 3.0)). The reader result
        // must match a nested list, not the plain three-element list of the previous checks.
        var v201 = new object[]{v200, MakeCons(g113_quote, MakeCons(MakeCons(1.0, MakeCons(2.0, MakeCons(3.0, null))), null))};
        return Bounce(v197.Call(v201));
    }
}
}
