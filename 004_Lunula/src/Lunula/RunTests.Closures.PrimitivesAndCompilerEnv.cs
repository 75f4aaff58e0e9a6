/*
 * Holds the closure bodies for a Lunula test module. Each nested class pairs a LexicalEnvironment
 * with the owning module instance. Its methods read variables by slot index from env.Bindings, or
 * from env.Parent for outer scopes, and find global procedures through ToplevelLookupBinding using
 * symbols stored on that module. Intermediate calls go through Call and Bounce, while a call in
 * final position is returned as a new Trampoline of procedure and argument array instead of being
 * made. The bodies cover assertion failure reports, cond clause rewriting, list walks that count
 * with 1.0, string joining and accumulation, length dispatch and a default-value check.
 */
namespace Lunula {
	public partial class g2143____test_run_tests_lun : LunulaModule {
		private sealed partial class gz {
			/// <summary>
			/// Raises the assertion failure. g74_error receives g561_assert, a format string with
			/// two ~A holes, the value in slot 0 and the quoted list (g263_symbol_ g845_name), so
			/// the message shows the checked value beside the expression it was checked against.
			/// </summary>
			public object arn() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(arm.g74_error).Value), new object[]{arm.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(arm.g263_symbol_, MakeCons(arm.g845_name, null))});
			}
		}
		private sealed class ha {
			/// <summary>
			/// Scope whose Bindings are read by fixed slot index; each Parent step reaches one
			/// enclosing scope further out.
			/// </summary>
			public LexicalEnvironment env;
			/// <summary>
			/// Owning module, whose symbol fields are the keys given to every ToplevelLookupBinding
			/// in this class.
			/// </summary>
			public g2143____test_run_tests_lun aro;
			public ha() { }
			/// <summary>
			/// Same failure report as gz.arn, built from this closure's own environment and module
			/// reference.
			/// </summary>
			public object arp() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(aro.g74_error).Value), new object[]{aro.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(aro.g263_symbol_, MakeCons(aro.g845_name, null))});
			}
		}
		private sealed class hb {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun arq;
			public hb() { }
			public object arr() {
				// The procedure to re-enter is read from slot 3 of the enclosing scope before its
				// arguments are built.
				Procedure sym16 = (Procedure)env.Parent.Bindings[3].Value;
				object[] obj40;
				object[] sym46 = new object[2];
				obj40 = sym46;
				// Both new arguments are evaluated now: the tail of slot 0 through g241_cdr, and
				// slot 1 combined with 1.0 through g456__; only the re-entry itself is deferred.
				obj40[0] = Bounce(((Procedure)ToplevelLookupBinding(arq.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}));
				obj40[1] = Bounce(((Procedure)ToplevelLookupBinding(arq.g456__).Value).Call(new object[]{env.Bindings[1].Value, 1.0}));
				// Returned as a Trampoline rather than called, so this step does not itself make
				// the recursive call.
				return new Trampoline(sym16, obj40);
			}
			public object ars() {
				// Calls the procedure in parent slot 2 with a new g841_anonymous procedure and the
				// head of slot 0. Its result then becomes the single argument of a deferred call
				// to a new g840_anonymous procedure. Both procedures capture this env.
				return new Trampoline(new Procedure("anonymous", env, arq.g840_anonymous), new object[]{Bounce(((Procedure)env.Parent.Bindings[2].Value).Call(new object[]{new Procedure("anonymous", env, arq.g841_anonymous), Bounce(((Procedure)ToplevelLookupBinding(arq.g78_car).Value).Call(new object[]{env.Bindings[0].Value}))}))});
			}
		}
		private sealed class hc {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun art;
			public hc() { }
			public object aru() {
				// Deferred g59_cons of the enclosing scope's slot 1 with this scope's slot 0.
				return new Trampoline(((Procedure)ToplevelLookupBinding(art.g59_cons).Value), new object[]{env.Parent.Bindings[1].Value, env.Bindings[0].Value});
			}
			public object arv() {
				// Same step as hb.arr but one scope deeper: the loop procedure is two Parents up,
				// and the list and counter come from the parent scope.
				Procedure sym20 = (Procedure)env.Parent.Parent.Bindings[3].Value;
				object[] obj64;
				object[] sym70 = new object[2];
				obj64 = sym70;
				obj64[0] = Bounce(((Procedure)ToplevelLookupBinding(art.g241_cdr).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
				obj64[1] = Bounce(((Procedure)ToplevelLookupBinding(art.g456__).Value).Call(new object[]{env.Parent.Bindings[1].Value, 1.0}));
				return new Trampoline(sym20, obj64);
			}
		}
		private sealed class hd {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun arw;
			public hd() { }
			public object arx() {
				// Returns slot 0 as it is, with no call.
				return env.Bindings[0].Value;
			}
			public object ary() {
				Procedure sym25 = (Procedure)env.Parent.Bindings[2].Value;
				object[] obj100;
				object[] sym106 = new object[2];
				obj100 = sym106;
				// The roles swap compared with hb.arr: slot 0 is the counter, given to g456__ as
				// the second operand after 1.0, and slot 1 is the list whose tail is taken. The
				// parent's slot 2 procedure is then re-entered with both.
				obj100[0] = Bounce(((Procedure)ToplevelLookupBinding(arw.g456__).Value).Call(new object[]{1.0, env.Bindings[0].Value}));
				obj100[1] = Bounce(((Procedure)ToplevelLookupBinding(arw.g241_cdr).Value).Call(new object[]{env.Bindings[1].Value}));
				return new Trampoline(sym25, obj100);
			}
		}
		private sealed class he {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun arz;
			public he() { }
			/// <summary>
			/// Handles an else clause at the head of the clause list in slot 0. If anything follows
			/// it, g74_error is raised; otherwise the clause body becomes a list headed by
			/// g190_begin. Example: for ((else a b)) the result is (begin a b), where begin is the
			/// g190_begin symbol.
			/// </summary>
			public object asa() {
				object sym28;
				// Equal(..., false) holds only when g240_null_ returned false, so a non-empty tail
				// selects the error branch.
				if (Equal(Bounce(((Procedure)ToplevelLookupBinding(arz.g240_null_).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}))})), false))
					sym28 = new Trampoline(((Procedure)ToplevelLookupBinding(arz.g74_error).Value), new object[]{arz.g800_cond, "else is not the last clause in cond"});
				else
					sym28 = Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g190_begin, Bounce(((Procedure)ToplevelLookupBinding(arz.g435_append).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g350_cdar).Value).Call(new object[]{env.Bindings[0].Value})), null}))}));
				// The error path yields an unrun Trampoline, while the rewrite path yields a
				// finished list.
				return sym28;
			}
			public object asb() {
				// Builds (g804_if test (g190_begin body...)) for a final clause, with the test
				// from g345_caar of slot 0 and the body from g350_cdar. No third element is added,
				// so the conditional ends here.
				return Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g804_if, Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g345_caar).Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g190_begin, Bounce(((Procedure)ToplevelLookupBinding(arz.g435_append).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g350_cdar).Value).Call(new object[]{env.Bindings[0].Value})), null}))})), null}))}))}));
			}
			public object asc() {
				// Same as asb, but adds a third element (g800_cond rest...) built from the tail of
				// slot 0, so the rewrite moves one clause at a time. Example: ((t 1) (u 2))
				// becomes (if t (begin 1) (cond (u 2))).
				return Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g804_if, Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g345_caar).Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g190_begin, Bounce(((Procedure)ToplevelLookupBinding(arz.g435_append).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g350_cdar).Value).Call(new object[]{env.Bindings[0].Value})), null}))})), Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g59_cons).Value).Call(new object[]{arz.g800_cond, Bounce(((Procedure)ToplevelLookupBinding(arz.g435_append).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(arz.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value})), null}))})), null}))}))}))}));
			}
		}
		private sealed class hf {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asd;
			public hf() { }
			public object ase() {
				// Compares the heads of the lists in slots 0 and 1 with g778_equal_. That one
				// result is the only argument of a deferred call to a new g788_anonymous procedure
				// closed over this env.
				Procedure sym36 = new Procedure("anonymous", env, asd.g788_anonymous);
				object[] obj160;
				object[] sym165 = new object[1];
				obj160 = sym165;
				object[] obj166;
				object[] sym172 = new object[2];
				obj166 = sym172;
				obj166[0] = Bounce(((Procedure)ToplevelLookupBinding(asd.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
				obj166[1] = Bounce(((Procedure)ToplevelLookupBinding(asd.g78_car).Value).Call(new object[]{env.Bindings[1].Value}));
				obj160[0] = Bounce(((Procedure)ToplevelLookupBinding(asd.g778_equal_).Value).Call(obj166));
				return new Trampoline(sym36, obj160);
			}
			public object asf() {
				// Deferred g775_eqv_ call on slots 0 and 1.
				return new Trampoline(((Procedure)ToplevelLookupBinding(asd.g775_eqv_).Value), new object[]{env.Bindings[0].Value, env.Bindings[1].Value});
			}
		}
		private sealed class hg {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asg;
			public hg() { }
			/// <summary>
			/// Splits the list in the parent's slot 0 into head (this scope's slot 0) and tail
			/// (slot 1). The tail is assigned last, so the returned value is the tail.
			/// </summary>
			public object ash() {
				object sym41;
				(env.Bindings[0]).Value = sym41 = Bounce(((Procedure)ToplevelLookupBinding(asg.g78_car).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
				(env.Bindings[1]).Value = sym41 = Bounce(((Procedure)ToplevelLookupBinding(asg.g241_cdr).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
				return sym41;
			}
		}
		private sealed class hh {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asi;
			public hh() { }
			public object asj() {
				// Failure report for the quoted expression (g265_number_ g753_code).
				return new Trampoline(((Procedure)ToplevelLookupBinding(asi.g74_error).Value), new object[]{asi.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(asi.g265_number_, MakeCons(asi.g753_code, null))});
			}
		}
		private sealed class hi {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun ask;
			public hi() { }
			public object asl() {
				// Calls g80_string__ with an empty string and slot 0; the immediately invoked
				// delegates only let each branch be written as an expression. A non-false result
				// gives a list of the grandparent's slot 0 and a two-element list of nulls.
				// Otherwise the parent's slot 0 is paired with g701_split_string applied to slot 0
				// and the list ('.').
				return !Equal(Bounce(((Procedure)ToplevelLookupBinding(ask.g80_string__).Value).Call(new object[]{"", env.Bindings[0].Value})), false) ? new System.Func<object>(delegate() {
					return new Trampoline(((Procedure)ToplevelLookupBinding(ask.g168_list).Value), new object[]{env.Parent.Parent.Bindings[0].Value, MakeCons(null, MakeCons(null, null))});
				}).Invoke() : new System.Func<object>(delegate() {
					return new Trampoline(((Procedure)ToplevelLookupBinding(ask.g168_list).Value), new object[]{env.Parent.Bindings[0].Value, Bounce(((Procedure)ToplevelLookupBinding(ask.g701_split_string).Value).Call(new object[]{env.Bindings[0].Value, MakeCons('.', null)}))});
				}).Invoke();
			}
		}
		private sealed class hj {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun aso;
			public hj() { }
			/// <summary>
			/// Result is the head of slot 0 alone.
			/// </summary>
			public object asp() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(aso.g78_car).Value), new object[]{env.Bindings[0].Value});
			}
			public object asq() {
				// Concatenates three parts through g269_string_append. These are the head of slot
				// 0, slot 1 wrapped in a one-element list and passed through g67_list__string, and
				// g709_join_strings applied to the tail with the same slot 1. Each level therefore
				// puts slot 1 before the rest.
				Procedure sym58 = (Procedure)ToplevelLookupBinding(aso.g269_string_append).Value;
				object[] obj224;
				object[] sym230 = new object[3];
				obj224 = sym230;
				obj224[0] = Bounce(((Procedure)ToplevelLookupBinding(aso.g78_car).Value).Call(new object[]{env.Bindings[0].Value}));
				obj224[1] = Bounce(((Procedure)ToplevelLookupBinding(aso.g67_list__string).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(aso.g168_list).Value).Call(new object[]{env.Bindings[1].Value}))}));
				obj224[2] = Bounce(((Procedure)ToplevelLookupBinding(aso.g709_join_strings).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(aso.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value})), env.Bindings[1].Value}));
				return new Trampoline(sym58, obj224);
			}
		}
		private sealed class hk {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asr;
			public hk() { }
			/// <summary>
			/// Flushes the buffer in the parent's slot 2: it is reversed, passed through
			/// g67_list__string and consed onto the results in parent slot 1. Slot 2 is then set to
			/// null so the next segment starts empty, and that null is returned. Example: after ast
			/// pushes a then b, slot 2 holds (b a), and the reversal restores (a b).
			/// </summary>
			public object ass() {
				(env.Parent.Bindings[1]).Value = Bounce(((Procedure)ToplevelLookupBinding(asr.g59_cons).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(asr.g67_list__string).Value).Call(new object[]{Bounce(((Procedure)ToplevelLookupBinding(asr.g457_reverse).Value).Call(new object[]{env.Parent.Bindings[2].Value}))})), env.Parent.Bindings[1].Value}));
				return (env.Parent.Bindings[2]).Value = null;
			}
			public object ast() {
				// Pushes slot 0 onto the front of the parent's slot 2 buffer, which is why ass
				// must reverse it; the new buffer is also the return value.
				return (env.Parent.Bindings[2]).Value = Bounce(((Procedure)ToplevelLookupBinding(asr.g59_cons).Value).Call(new object[]{env.Bindings[0].Value, env.Parent.Bindings[2].Value}));
			}
		}
		private sealed class hl {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asu;
			public hl() { }
			public object asv() {
				// Returns slot 0 unchanged when the walk stops.
				return env.Bindings[0].Value;
			}
			public object asw() {
				// Advances one step: g688_arg_rest is re-entered with the tail of slot 0 and with
				// slot 1 combined with 1.0 through g483__.
				Procedure sym71 = (Procedure)ToplevelLookupBinding(asu.g688_arg_rest).Value;
				object[] obj310;
				object[] sym316 = new object[2];
				obj310 = sym316;
				obj310[0] = Bounce(((Procedure)ToplevelLookupBinding(asu.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}));
				obj310[1] = Bounce(((Procedure)ToplevelLookupBinding(asu.g483__).Value).Call(new object[]{env.Bindings[1].Value, 1.0}));
				return new Trampoline(sym71, obj310);
			}
		}
		private sealed class hm {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun asx;
			public hm() { }
			public object asy() {
				// Returns slot 2, which the walk carries through unchanged.
				return env.Bindings[2].Value;
			}
			public object asz() {
				// Deferred g78_car of slot 0.
				return new Trampoline(((Procedure)ToplevelLookupBinding(asx.g78_car).Value), new object[]{env.Bindings[0].Value});
			}
			public object ata() {
				// Same step as hl.asw but for g10_arg_ref; slot 2 is passed along untouched as the
				// third argument.
				Procedure sym78 = (Procedure)ToplevelLookupBinding(asx.g10_arg_ref).Value;
				object[] obj414;
				object[] sym420 = new object[3];
				obj414 = sym420;
				obj414[0] = Bounce(((Procedure)ToplevelLookupBinding(asx.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}));
				obj414[1] = Bounce(((Procedure)ToplevelLookupBinding(asx.g483__).Value).Call(new object[]{env.Bindings[1].Value, 1.0}));
				obj414[2] = env.Bindings[2].Value;
				return new Trampoline(sym78, obj414);
			}
		}
		private sealed class hn {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atb;
			public hn() { }
			public object atc() {
				// Failure report for (g628_and (g263_symbol_ g629_a) (g263_symbol_ g630_b)); the
				// nested MakeCons calls build that quoted list.
				return new Trampoline(((Procedure)ToplevelLookupBinding(atb.g74_error).Value), new object[]{atb.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atb.g628_and, MakeCons(MakeCons(atb.g263_symbol_, MakeCons(atb.g629_a, null)), MakeCons(MakeCons(atb.g263_symbol_, MakeCons(atb.g630_b, null)), null)))});
			}
		}
		private sealed class ho {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atd;
			public ho() { }
			public object ate() {
				// Failure report for (g262_char_ g656_ch).
				return new Trampoline(((Procedure)ToplevelLookupBinding(atd.g74_error).Value), new object[]{atd.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atd.g262_char_, MakeCons(atd.g656_ch, null))});
			}
		}
		private sealed class hp {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atf;
			public hp() { }
			public object atg() {
				// Identical failure report to ho.ate, from a separate closure.
				return new Trampoline(((Procedure)ToplevelLookupBinding(atf.g74_error).Value), new object[]{atf.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atf.g262_char_, MakeCons(atf.g656_ch, null))});
			}
		}
		private sealed class hq {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun ath;
			public hq() { }
			public object ati() {
				// Failure report for (g628_and (g262_char_ g629_a) (g262_char_ g630_b)).
				return new Trampoline(((Procedure)ToplevelLookupBinding(ath.g74_error).Value), new object[]{ath.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(ath.g628_and, MakeCons(MakeCons(ath.g262_char_, MakeCons(ath.g629_a, null)), MakeCons(MakeCons(ath.g262_char_, MakeCons(ath.g630_b, null)), null)))});
			}
		}
		private sealed class hr {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atj;
			public hr() { }
			public object atk() {
				// Failure report for (g628_and (g620_boolean_ g629_a) (g620_boolean_ g630_b)).
				return new Trampoline(((Procedure)ToplevelLookupBinding(atj.g74_error).Value), new object[]{atj.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atj.g628_and, MakeCons(MakeCons(atj.g620_boolean_, MakeCons(atj.g629_a, null)), MakeCons(MakeCons(atj.g620_boolean_, MakeCons(atj.g630_b, null)), null)))});
			}
		}
		private sealed class hs {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atl;
			public hs() { }
			public object atm() {
				// Error naming g269_string_append, with the head of slot 0 as the offending value.
				return new Trampoline(((Procedure)ToplevelLookupBinding(atl.g74_error).Value), new object[]{atl.g269_string_append, "~A is not a string", Bounce(((Procedure)ToplevelLookupBinding(atl.g78_car).Value).Call(new object[]{env.Bindings[0].Value}))});
			}
			public object atn() {
				// Joins the head of slot 0 with the result of applying the top-level
				// g269_string_append to the tail. The list is processed by recursion through
				// g447_apply, and only the last two parts are joined by StringAppend here.
				return StringAppend(Bounce(((Procedure)ToplevelLookupBinding(atl.g78_car).Value).Call(new object[]{env.Bindings[0].Value})), Bounce(((Procedure)ToplevelLookupBinding(atl.g447_apply).Value).Call(new object[]{ToplevelLookupBinding(atl.g269_string_append).Value, Bounce(((Procedure)ToplevelLookupBinding(atl.g241_cdr).Value).Call(new object[]{env.Bindings[0].Value}))})));
			}
		}
		private sealed class ht {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun ato;
			public ht() { }
			public object atp() {
				// Each of atp, atq and atr returns a deferred call of one length procedure on slot
				// 0; ats reports g590_length with the value when none applies.
				return new Trampoline(((Procedure)ToplevelLookupBinding(ato.g567_vector_length).Value), new object[]{env.Bindings[0].Value});
			}
			public object atq() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(ato.g592_string_length).Value), new object[]{env.Bindings[0].Value});
			}
			public object atr() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(ato.g77_list_length).Value), new object[]{env.Bindings[0].Value});
			}
			public object ats() {
				return new Trampoline(((Procedure)ToplevelLookupBinding(ato.g74_error).Value), new object[]{ato.g590_length, "~A is not a list, vector or string", env.Bindings[0].Value});
			}
		}
		private sealed class hu {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun att;
			public hu() { }
			public object atu() {
				object sym;
				// Slot 0 is returned when g135_eq_ says it is not the same as the parent's slot 0.
				// Otherwise the parent's value decides: a procedure is called with an empty
				// argument array as a deferred call, and any other value is returned as is.
				if (Equal(Bounce(((Procedure)ToplevelLookupBinding(att.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value, env.Bindings[0].Value})), false))
					sym = env.Bindings[0].Value;
				else
					sym = !Equal(Bounce(((Procedure)ToplevelLookupBinding(att.g266_procedure_).Value).Call(new object[]{env.Parent.Bindings[0].Value})), false) ? new Trampoline(((Procedure)env.Parent.Bindings[0].Value), new object[0]) : env.Parent.Bindings[0].Value;
				return sym;
			}
		}
		private sealed class hv {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atv;
			public hv() { }
			public object atw() {
				// Failure report for (g562_vector_ g572_x).
				return new Trampoline(((Procedure)ToplevelLookupBinding(atv.g74_error).Value), new object[]{atv.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atv.g562_vector_, MakeCons(atv.g572_x, null))});
			}
		}
		private sealed class hw {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atx;
			public hw() { }
			public object aty() {
				// Failure report for (g562_vector_ g563_v).
				return new Trampoline(((Procedure)ToplevelLookupBinding(atx.g74_error).Value), new object[]{atx.g561_assert, "ASSERT FAILED: ~A != ~A", env.Bindings[0].Value, MakeCons(atx.g562_vector_, MakeCons(atx.g563_v, null))});
			}
		}
		private sealed partial class hx {
			public LexicalEnvironment env;
			public g2143____test_run_tests_lun atz;
			public hx() { }
			public object aua() {
				// Wraps the pair of slots 0 and 1 in a one-element list, ((slot0 slot1)), as a
				// deferred g168_list call.
				return new Trampoline(((Procedure)ToplevelLookupBinding(atz.g168_list).Value), new object[]{Bounce(((Procedure)ToplevelLookupBinding(atz.g168_list).Value).Call(new object[]{env.Bindings[0].Value, env.Bindings[1].Value}))});
			}
		}
	}
}
