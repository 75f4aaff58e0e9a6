/*
 * Closure bodies for a Scheme-style reader and character writer; each nested class keeps a
 * LexicalEnvironment and, in most classes, the owning module, and each method is one lambda or
 * branch body. The port, the current character and the loop procedures live in `env.Bindings` or
 * in a parent frame (`env.Parent`, `env.Parent.Parent`), so each body depends on the frame layout
 * its creator built. Global procedures are looked up through `Lunula.ToplevelLookupBinding` each
 * time a body runs, never cached. A call in tail position is returned as a `Trampoline` for the
 * caller to run, while a nested call whose value is needed right away is run through
 * `Lunula.Bounce`. A test `!Lunula.Equal(x,false)` treats every value other than `false` as true,
 * as Scheme does.
 */
using Lunula;
namespace Lunula{
public partial class g2143____test_run_tests_lun:LunulaModule{
private sealed partial class ik{public LexicalEnvironment env;public g2143____test_run_tests_lun awf;}
private sealed partial class ik{public object awg(){
// Writes a character in `#\` notation to the port in `env.Bindings[0]`; the character itself sits
// one frame up. Each test calls the global equality procedure on the character and a literal, and
// the first match writes that character's name as a string.
if(!Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value,'\n'})),false)){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value,new object[]{"#\\newline",env.Bindings[0].Value});}
if(!Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value,'\t'})),false)){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value,new object[]{"#\\tab",env.Bindings[0].Value});}
if(!Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value,' '})),false)){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value,new object[]{"#\\space",env.Bindings[0].Value});}
if(!Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value,'\r'})),false)){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value,new object[]{"#\\return",env.Bindings[0].Value});}
if(!Lunula.Equal(Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g135_eq_).Value).Call(new object[]{env.Parent.Bindings[0].Value,'\n'})),false)){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value,new object[]{"#\\linefeed",env.Bindings[0].Value});}
// When no named case matches, the `#\` prefix is written first, and then the raw character is
// written in tail position; for 'a' the output is `#\a`.
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awf.g201_display_string).Value).Call(new object[]{"#\\",env.Bindings[0].Value}));
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awf.g193_write_char).Value,new object[]{env.Parent.Bindings[0].Value,env.Bindings[0].Value});}}
/// <summary>
/// Runs once reading is done: it closes the port held in the parent frame, then conses the module's
/// `g190_begin` value onto the forms collected in `env.Bindings[0]`.
/// </summary>
private sealed class il{public LexicalEnvironment env;
public g2143____test_run_tests_lun awn;public il(){}public object awo(){
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awn.g179_close_input_port).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awn.g59_cons).Value,new object[]{awn.g190_begin,env.Bindings[0].Value});}}
/// <summary>
/// Branch bodies of the reader's dispatch; every branch passes the port in `env.Bindings[0]` to the
/// reader it chooses.
/// </summary>
private sealed class im{
/// <summary>
/// Returns the second binding as it stands, with no further reading.
/// </summary>
public LexicalEnvironment env;public g2143____test_run_tests_lun awp;public im(){}public object awq(){return env.Bindings[1].Value;
}public object awr(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g93_read_list).Value,new object[]{env.Bindings[0].Value});}
/// <summary>
/// Discards one character and then reads again in tail position, so a skipped character leaves no
/// trace in the result.
/// </summary>
public object aws(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awp.g4_read_char).Value).Call(new object[]{env.Bindings[0].Value}));
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g14_read).Value,new object[]{env.Bindings[0].Value});}
/// <summary>
/// Skips a comment, then restarts the read, so the value returned is the datum that follows the
/// comment.
/// </summary>
public object awt(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(awp.g98_read_comment).Value).Call(new object[]{env.Bindings[0].Value}));
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g14_read).Value,new object[]{env.Bindings[0].Value});}
/// <summary>
/// Each of these branches hands the whole read to one specialised reader in tail position and adds
/// nothing of its own.
/// </summary>
public object awu(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g110_read_quote).Value,new object[]{env.Bindings[0].Value});}
public object awv(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g115_read_quasiquote).Value,new object[]{env.Bindings[0].Value});}
public object aww(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g120_read_comma).Value,new object[]{env.Bindings[0].Value});}
public object awx(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g137_read_quoted_string).Value,new object[]{env.Bindings[0].Value});}
public object awy(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g69_read_pound).Value,new object[]{env.Bindings[0].Value});}
public object awz(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(awp.g61_read_symbol_or_number).Value,new object[]{env.Bindings[0].Value});}}
/// <summary>
/// Builds a list of characters: `axb` reads one character from the parent frame's port and passes
/// it to a new closure over this frame.
/// </summary>
private sealed class io{public LexicalEnvironment env;
public g2143____test_run_tests_lun axa;public io(){}public object axb(){return new Trampoline(new Procedure("anonymous",env,axa.
g140_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axa.g4_read_char).Value).Call(new object[]{env.Parent.Bindings[0].Value}))});}
/// <summary>
/// Conses the character in this frame onto the result of the loop procedure in the parent frame's
/// second binding. The recursive call must finish before the cons, so the list is built front to
/// back.
/// </summary>
public object axc(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axa.g59_cons).Value,
new object[]{env.Bindings[0].Value,Lunula.Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[0]))});}}
/// <summary>
/// Escape branches for a quoted string: each conses the decoded character onto the rest of the
/// string, which the loop procedure two frames up returns.
/// </summary>
private sealed class ip{public LexicalEnvironment env;
public g2143____test_run_tests_lun axd;public ip(){}
public object axe(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g59_cons).Value,new object[]{'\n',Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
public object axf(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g59_cons).Value,new object[]{'\r',Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
public object axg(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g59_cons).Value,new object[]{'\t',Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
public object axh(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g59_cons).Value,new object[]{'\\',Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
public object axi(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g59_cons).Value,new object[]{'\"',Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
/// <summary>
/// Any other escape character raises an error tagged with `g137_read_quoted_string`, and the bad
/// character fills the `~A`.
/// </summary>
public object axj(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axd.g74_error).Value,new object[]{axd.g137_read_quoted_string,"invalid escape character ~A",
env.Bindings[0].Value});}}
/// <summary>
/// Tail-calls the procedure in the parent frame's second slot with this frame's single value.
/// </summary>
private sealed class iq{public LexicalEnvironment env;public iq(){}public object axk(){return new Trampoline((Procedure)(env.Parent.Bindings[1].Value),
new object[]{env.Bindings[0].Value});}}
/// <summary>
/// Builds unquote forms; the datum is read from the port in the parent frame.
/// </summary>
private sealed class ir{public LexicalEnvironment env;public g2143____test_run_tests_lun axl;public ir(){
}public object axm(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g4_read_char).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
// Used for the splicing form: one character is consumed first, then the next datum is read and
// wrapped as `(unquote-splicing datum)`. Consing the datum onto null makes a one-element list.
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axl.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g65_string__symbol).Value).Call(new object[]{"unquote-splicing"})),
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g59_cons).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g14_read).Value).Call(new object[]{env.Parent.Bindings[0].Value})),null}))});}
/// <summary>
/// Same as above without consuming a character, which gives `(unquote datum)`.
/// </summary>
public object axn(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axl.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g65_string__symbol).Value).Call(new object[]{"unquote"})),
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g59_cons).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axl.g14_read).Value).Call(new object[]{env.Parent.Bindings[0].Value})),null}))});}}
/// <summary>
/// List-reading loop bodies: the port is the parent frame's first binding and the loop procedure,
/// which takes no arguments, is its second.
/// </summary>
private sealed class it{public LexicalEnvironment env;public g2143____test_run_tests_lun axo;public it(){}
/// <summary>
/// Whitespace and comments are skipped, and then the loop restarts in tail position, so they add no
/// list elements.
/// </summary>
public object axp(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axo.g84_eat_whitespace).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
return new Trampoline((Procedure)(env.Parent.Bindings[1].Value),new object[0]);}
public object axq(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axo.g98_read_comment).Value).Call(new object[]{env.Parent.Bindings[0].Value}));
return new Trampoline((Procedure)(env.Parent.Bindings[1].Value),new object[0]);}
/// <summary>
/// The closing `)` must be present; null is returned as the empty tail that ends the list.
/// </summary>
public object axr(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axo.g72_read_char_verify).Value).Call(new object[]{env.Parent.Bindings[0].Value,')'}));return null;}
/// <summary>
/// Peeks ahead with the argument 1 (passed as a double) and hands the result to a new closure over
/// this frame to choose the next step.
/// </summary>
public object axs(){return new Trampoline(new Procedure("anonymous",
env,axo.g101_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axo.g7_peek_char).Value).Call(new object[]{env.Parent.Bindings[0].Value,1d}))});}
/// <summary>
/// C# evaluates array elements left to right, so the element is read from the port before the loop
/// reads the rest of the list; swapping them would reverse the input order.
/// </summary>
public object axt(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axo.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axo.g14_read).Value).Call(new object[]{env.Parent.Bindings[0].Value})),
Lunula.Bounce(((Procedure)env.Parent.Bindings[1].Value).Call(new object[0]))});}}
/// <summary>
/// Same list steps, one frame deeper, so the port and loop are reached through `env.Parent.Parent`.
/// </summary>
private sealed class iu{
public LexicalEnvironment env;public g2143____test_run_tests_lun axu;public iu(){}
public object axv(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axu.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axu.g14_read).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value})),
Lunula.Bounce(((Procedure)env.Parent.Parent.Bindings[1].Value).Call(new object[0]))});}
/// <summary>
/// Dotted tail: a `.` must come next; the datum after it is read and passed to a new closure that
/// builds the end of the list.
/// </summary>
public object axw(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axu.g72_read_char_verify).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value,'.'}));
return new Trampoline(new Procedure("anonymous",env,axu.g104_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(axu.g14_read).Value).Call(new object[]{env.Parent.Parent.Bindings[0].Value}))});}}
/// <summary>
/// Error raised under `g93_read_list` when the list does not end as expected; the offending value
/// fills the `~a`.
/// </summary>
private sealed class iv{public LexicalEnvironment env;public g2143____test_run_tests_lun axx;public iv(){}public object axy(){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axx.g74_error).Value,new object[]{axx.g93_read_list,"expected ) but got ~a",env.Bindings[0].Value});}}
/// <summary>
/// Error raised under `g72_read_char_verify`: the character actually read comes from this frame and
/// the expected one from the parent frame.
/// </summary>
private sealed class iw{
public LexicalEnvironment env;public g2143____test_run_tests_lun axz;public iw(){}public object aya(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(axz.g74_error).Value,
new object[]{axz.g72_read_char_verify,"Expected ~A but got ~A",env.Bindings[0].Value,env.Parent.Bindings[1].Value});}}
/// <summary>
/// Consumes one character, then calls the whitespace skipper again in tail position; repeating
/// through trampolines keeps the C# stack from growing.
/// </summary>
private sealed class ix{
public LexicalEnvironment env;public g2143____test_run_tests_lun ayb;public ix(){}public object ayc(){
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayb.g4_read_char).Value).Call(new object[]{env.Bindings[0].Value}));
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayb.g84_eat_whitespace).Value,new object[]{env.Bindings[0].Value});}}
/// <summary>
/// Reads a token list from the parent frame's port; `aye` passes the list as it is, and `ayf` first
/// turns it into a string.
/// </summary>
private sealed class iy{public LexicalEnvironment env;
public g2143____test_run_tests_lun ayd;public iy(){}public object aye(){return new Trampoline(new Procedure("anonymous",env,ayd.
g75_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayd.g20_read_tokens).Value).Call(new object[]{env.Parent.Bindings[0].Value}))});}
public object ayf(){return new Trampoline(new Procedure("anonymous",
env,ayd.g82_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayd.g67_list__string).Value).Call(new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayd.g20_read_tokens).Value).Call(new object[]{env.Parent.Bindings[0].Value}))}))});}}
/// <summary>
/// Error under `g69_read_pound` for an unrecognised `#` literal; the text comes from the parent
/// frame.
/// </summary>
private sealed class iz{public LexicalEnvironment env;public g2143____test_run_tests_lun ayg;public iz(){
}public object ayh(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayg.g74_error).Value,new object[]{ayg.g69_read_pound,"Invalid literal ~A",env.Parent.Bindings[0].
Value});}}
/// <summary>
/// `ayj` returns the first token; `ayk` joins the tokens into a string and passes it to a new
/// closure.
/// </summary>
private sealed class ja{public LexicalEnvironment env;public g2143____test_run_tests_lun ayi;public ja(){}public object ayj(){
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayi.g78_car).Value,new object[]{env.Bindings[0].Value});}public object ayk(){return new Trampoline(new Procedure("anonymous",
env,ayi.g79_anonymous),new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayi.g67_list__string).Value).Call(new object[]{env.Bindings[0].Value}))});}}
/// <summary>
/// `aym` reports an invalid character literal; `ayn` takes the first element of the parent frame's
/// token list.
/// </summary>
private sealed class jb{
public LexicalEnvironment env;public g2143____test_run_tests_lun ayl;public jb(){}public object aym(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayl.g74_error).Value,
new object[]{ayl.g69_read_pound,"Invalid character literal ~A",env.Bindings[0].Value});}public object ayn(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayl.g78_car).Value,
new object[]{env.Parent.Bindings[0].Value});}}
/// <summary>
/// If the value in this frame is anything but `false` it is returned as the result; otherwise the
/// parent's text becomes a symbol, so a failed number parse such as `abc` yields the symbol `abc`.
/// </summary>
private sealed class jc{public LexicalEnvironment env;public g2143____test_run_tests_lun ayo;public jc(){
}public object ayp(){return !Lunula.Equal(env.Bindings[0].Value,false)?env.Bindings[0].Value:new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayo.g65_string__symbol).Value,
new object[]{env.Parent.Bindings[0].Value});}}
/// <summary>
/// Token readers: `ayr` drops one character first, and both methods cons the next character read
/// onto the rest of the tokens.
/// </summary>
private sealed class jd{public LexicalEnvironment env;public g2143____test_run_tests_lun ayq;
public jd(){}public object ayr(){Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayq.g4_read_char).Value).Call(new object[]{env.Bindings[0].Value}));
// The character is read before the remaining tokens because array elements are evaluated left to
// right; reversing them would scramble the token.
return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayq.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayq.g4_read_char).Value).Call(new object[]{env.Bindings[0].Value})),
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayq.g20_read_tokens).Value).Call(new object[]{env.Bindings[0].Value}))});}
public object ays(){return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(ayq.g59_cons).Value,new object[]{Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayq.g4_read_char).Value).Call(new object[]{env.Bindings[0].Value})),
Lunula.Bounce(((Procedure)Lunula.ToplevelLookupBinding(ayq.g20_read_tokens).Value).Call(new object[]{env.Bindings[0].Value}))});}}}
}
