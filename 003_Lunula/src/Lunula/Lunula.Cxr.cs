/*
 * Implements built-in pair primitives for the interpreter: the two- to four-level car/cdr
 * compositions, car, cdr, cons, set-car!, set-cdr!, null?, cons? and list?, plus 'format', a
 * 'loop' procedure and several one-argument anonymous helpers. Every method takes the caller's
 * environment and an argument array, creates a child LexicalEnvironment with one slot per
 * parameter, checks the argument count with a LunulaException, and copies the arguments into the
 * slots. The simple primitives then compute their value at once through Lunula.Cons, IsNull or
 * IsCons. The others return a pair of Symbol.TRAMPOLINE and a Func<object> bound to a small
 * closure object, leaving the body for whoever receives that pair to run. Nested procedures reach
 * outer procedures through fixed slot indices a set number of Parent links up, so those indices
 * depend on how the enclosing environments are laid out.
 */
using System;

namespace Lunula {
    public partial class Lunula {
        
        /// <summary>
        /// Entry point for 'cdaddr'. The go object carries the new one-slot environment, so its ajy
        /// method can see the argument after this method has returned; the accessor work runs in
        /// ajy, not here. Arity is exactly one. With two arguments the message reads "Too many
        /// arguments given to function 'cdaddr'.  Expected 1 but got 2", and with none it reports
        /// too few. The environment is built before the checks, so a rejected call simply discards
        /// it.
        /// </summary>
        private object g308_cdaddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.go evalFunc1 = new Lunula.go();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdaddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdaddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            // The argument goes into the environment that evalFunc1 holds, so it is in place
            // before ajy can be invoked.
            evalFunc1.env.Bindings[0].Value = args[0];
            // Returns a trampoline pair instead of a value: the car is Symbol.TRAMPOLINE and the
            // cdr is a delegate to ajy that has not been called yet. The receiver has to run the
            // delegate to get the result.
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ajy));
        }
        /// <summary>
        /// 'cdadar' follows the same shape as g308_cdaddr: one argument bound in slot 0, with the
        /// work deferred to gp.ajz through a trampoline pair.
        /// </summary>
        private object g306_cdadar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gp evalFunc1 = new Lunula.gp();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            // Slot 0 is the only slot allocated (size 1 at the constructor), so the single
            // argument is all the deferred body gets from this call.
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ajz));
        }
        /// <summary>
        /// 'cdaadr' uses the gq closure and defers to aka. As with its siblings, a wrong count
        /// throws before any slot is written.
        /// </summary>
        private object g304_cdaadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gq evalFunc1 = new Lunula.gq();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdaadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdaadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.aka));
        }
        /// <summary>
        /// 'cdaaar' binds its one argument and returns a trampoline to gr.akb; nothing is evaluated
        /// until that delegate runs.
        /// </summary>
        private object g302_cdaaar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gr evalFunc1 = new Lunula.gr();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdaaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdaaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akb));
        }
        /// <summary>
        /// 'cadddr' uses the gs closure and defers to akc. The exact-count check means "Expected 1
        /// but got 0" is reported for an empty call.
        /// </summary>
        private object g300_cadddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gs evalFunc1 = new Lunula.gs();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cadddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cadddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            // The pair's cdr is a new delegate each call, bound to this call's gs instance, so
            // repeated calls never share argument state.
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akc));
        }
        /// <summary>
        /// 'caddar' binds its argument in a fresh environment whose parent is penv, then returns a
        /// trampoline to gt.akd.
        /// </summary>
        private object g298_caddar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gt evalFunc1 = new Lunula.gt();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caddar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caddar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akd));
        }
        /// <summary>
        /// 'cadadr' follows the same shape, deferring to gu.ake.
        /// </summary>
        private object g296_cadadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gu evalFunc1 = new Lunula.gu();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cadadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cadadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ake));
        }
        /// <summary>
        /// 'cadaar' follows the same shape, deferring to gv.akf.
        /// </summary>
        private object g294_cadaar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gv evalFunc1 = new Lunula.gv();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cadaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cadaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akf));
        }
        /// <summary>
        /// 'caaddr' uses the gw closure and defers to akg after the exact one-argument check.
        /// </summary>
        private object g292_caaddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gw evalFunc1 = new Lunula.gw();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caaddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caaddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akg));
        }
        /// <summary>
        /// 'caadar' uses the gx closure and defers to akh after the exact one-argument check.
        /// </summary>
        private object g290_caadar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gx evalFunc1 = new Lunula.gx();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akh));
        }
        /// <summary>
        /// 'caaadr' uses the gy closure and defers to aki after the exact one-argument check.
        /// </summary>
        private object g288_caaadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gy evalFunc1 = new Lunula.gy();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caaadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caaadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.aki));
        }
        /// <summary>
        /// 'caaaar', the last four-level accessor, uses the gz closure and defers to akj.
        /// </summary>
        private object g286_caaaar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.gz evalFunc1 = new Lunula.gz();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caaaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caaaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akj));
        }
        /// <summary>
        /// 'cdddr' starts the three-level accessors. The shape is unchanged: one slot, an exact
        /// count, and a trampoline to ha.akk.
        /// </summary>
        private object g284_cdddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.ha evalFunc1 = new Lunula.ha();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akk));
        }
        /// <summary>
        /// 'cddar' uses the hb closure and defers to akl.
        /// </summary>
        private object g282_cddar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hb evalFunc1 = new Lunula.hb();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cddar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cddar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akl));
        }
        /// <summary>
        /// 'cdadr' uses the hc closure and defers to akm.
        /// </summary>
        private object g280_cdadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hc evalFunc1 = new Lunula.hc();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akm));
        }
        /// <summary>
        /// 'cdaar' uses the hd closure and defers to akn.
        /// </summary>
        private object g278_cdaar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hd evalFunc1 = new Lunula.hd();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akn));
        }
        /// <summary>
        /// 'caddr' uses the he closure and defers to ako.
        /// </summary>
        private object g276_caddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.he evalFunc1 = new Lunula.he();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ako));
        }
        /// <summary>
        /// 'cadar' uses the hf closure and defers to akp.
        /// </summary>
        private object g274_cadar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hf evalFunc1 = new Lunula.hf();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cadar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akp));
        }
        /// <summary>
        /// 'caadr' uses the hg closure and defers to akq.
        /// </summary>
        private object g272_caadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hg evalFunc1 = new Lunula.hg();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akq));
        }
        /// <summary>
        /// 'caaar' uses the hh closure and defers to akr.
        /// </summary>
        private object g270_caaar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hh evalFunc1 = new Lunula.hh();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caaar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akr));
        }
        /// <summary>
        /// 'cddr' starts the two-level accessors. It binds one argument and returns a trampoline to
        /// hi.aks.
        /// </summary>
        private object g268_cddr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hi evalFunc1 = new Lunula.hi();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cddr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.aks));
        }
        /// <summary>
        /// 'cdar' uses the hj closure and defers to akt.
        /// </summary>
        private object g266_cdar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hj evalFunc1 = new Lunula.hj();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akt));
        }
        /// <summary>
        /// 'cadr' uses the hk closure and defers to aku.
        /// </summary>
        private object g264_cadr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hk evalFunc1 = new Lunula.hk();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cadr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.aku));
        }
        /// <summary>
        /// 'caar' uses the hl closure and defers to akv. None of the c*r closures here are given a
        /// reference to this instance, unlike the closures for list? and format.
        /// </summary>
        private object g262_caar(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hl evalFunc1 = new Lunula.hl();
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'caar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'caar'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akv));
        }
        /// <summary>
        /// 'set-cdr!' runs at once with no closure object and no trampoline. The environment itself
        /// is the local, and whatever Lunula.Cons.SetCdr returns is passed straight back to the
        /// caller.
        /// </summary>
        private object g260_set_cdr_(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 2)
                throw new Lunula.LunulaException("Too many arguments given to function 'set-cdr!'.  Expected " + 2 +
                                                 " but got " + args.Length);
            if (args.Length < 2)
                throw new Lunula.LunulaException("Too few arguments given to function 'set-cdr!'.  Expected " + 2 +
                                                 " but got " + args.Length);
            // Positional order is kept: the first argument becomes SetCdr's first parameter and
            // the second its second. Swapping the slots would change which object is mutated.
            evalFunc1.Bindings[0].Value = args[0];
            evalFunc1.Bindings[1].Value = args[1];
            return
                Lunula.Cons.SetCdr(evalFunc1.Bindings[0].Value, evalFunc1.Bindings[1].Value);
        }
        /// <summary>
        /// 'set-car!' mirrors set-cdr!: exactly two arguments, stored in slots 0 and 1 and handed
        /// to Lunula.Cons.SetCar in that order.
        /// </summary>
        private object g258_set_car_(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 2)
                throw new Lunula.LunulaException("Too many arguments given to function 'set-car!'.  Expected " + 2 +
                                                 " but got " + args.Length);
            if (args.Length < 2)
                throw new Lunula.LunulaException("Too few arguments given to function 'set-car!'.  Expected " + 2 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            evalFunc1.Bindings[1].Value = args[1];
            return
                Lunula.Cons.SetCar(evalFunc1.Bindings[0].Value, evalFunc1.Bindings[1].Value);
        }
        /// <summary>
        /// 'cdr' is computed directly, not deferred. Exactly one argument is required, and
        /// Lunula.Cons.Cdr's result is returned as is.
        /// </summary>
        private object g256_cdr(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cdr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cdr'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            return Lunula.Cons.Cdr(evalFunc1.Bindings[0].Value);
        }
        /// <summary>
        /// 'car' is computed directly in the same way, delegating to Lunula.Cons.Car.
        /// </summary>
        private object g254_car(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'car'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'car'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            return Lunula.Cons.Car(evalFunc1.Bindings[0].Value);
        }
        /// <summary>
        /// 'cons' needs exactly two arguments and builds the pair immediately. For (cons 1 2), slot
        /// 0 holds 1 and slot 1 holds 2, giving MakeCons(1, 2). Three arguments give "Expected 2
        /// but got 3".
        /// </summary>
        private object g252_cons(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 2)
                throw new Lunula.LunulaException("Too many arguments given to function 'cons'.  Expected " + 2 +
                                                 " but got " + args.Length);
            if (args.Length < 2)
                throw new Lunula.LunulaException("Too few arguments given to function 'cons'.  Expected " + 2 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            evalFunc1.Bindings[1].Value = args[1];
            return
                Lunula.Cons.MakeCons(evalFunc1.Bindings[0].Value, evalFunc1.Bindings[1].Value);
        }
        /// <summary>
        /// 'null?' returns IsNull's result for its single argument directly, with no trampoline.
        /// </summary>
        private object g250_null_(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'null?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'null?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            return IsNull(evalFunc1.Bindings[0].Value);
        }
        /// <summary>
        /// 'cons?' returns IsCons's result for its single argument directly.
        /// </summary>
        private object g247_cons_(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'cons?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'cons?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            return IsCons(evalFunc1.Bindings[0].Value);
        }
        /// <summary>
        /// 'list?' is deferred like the accessors. Its hm closure also gets akw = this, giving akx
        /// access to this Lunula instance.
        /// </summary>
        private object g237_list_(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hm evalFunc1 = new Lunula.hm();
            evalFunc1.akw = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'list?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'list?'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akx));
        }
        /// <summary>
        /// Single-argument helper whose hn closure receives this instance through aky.
        /// </summary>
        private object g244_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hn evalFunc1 = new Lunula.hn();
            evalFunc1.aky = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            object obj2;
            // Equal(x, false) is the falseness test used across these methods. Any argument it
            // does not match to false is returned unchanged and no thunk is built. Only a false
            // argument leads to a trampoline to hn.akz, so that alternative is evaluated only when
            // needed, short-circuit style.
            if (!Equal(evalFunc1.env.Bindings[0].Value, false)) {
                obj2 = evalFunc1.env.Bindings[0].Value;
            }
            else {
                obj2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.akz));
            }
            return obj2;
        }
        /// <summary>
        /// Single-argument helper with no closure object and nothing to defer.
        /// </summary>
        private object g245_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            object obj2;
            // Returns the argument when Equal does not match it to false; otherwise it returns the
            // literal false. A value that Equal matches to false therefore comes back as false
            // itself.
            if (!Equal(evalFunc1.Bindings[0].Value, false)) {
                obj2 = evalFunc1.Bindings[0].Value;
            }
            else {
                obj2 = false;
            }
            return obj2;
        }
        /// <summary>
        /// 'format' takes a variable number of arguments. Only the lower bound is checked, so any
        /// number after the first is accepted, and the ho closure gets this instance through ala.
        /// </summary>
        private object g209_format(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.ho evalFunc1 = new Lunula.ho();
            evalFunc1.ala = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'format'.  Expected at least " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            // ConsFromArray(args, 1) gathers the arguments from index 1 onward into slot 1. For a
            // call with s, 1 and 2, slot 0 holds s and slot 1 is built from 1 and 2. A call with
            // only s builds slot 1 from an empty range.
            evalFunc1.env.Bindings[1].Value = ConsFromArray(args, 1);
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.alb));
        }
        /// <summary>
        /// One argument, but two slots. Slot 1 is filled here with a local procedure rather than
        /// from args.
        /// </summary>
        private object g210_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hp evalFunc1 = new Lunula.hp();
            evalFunc1.alc = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            // Slot 1 gets a Procedure named 'loop' that captures evalFunc1.env, the same
            // environment that holds it. That environment therefore contains both the argument and
            // a procedure closed over it. It must be in place before the ald thunk is returned and
            // later run.
            evalFunc1.env.Bindings[1].Value = new Lunula.Procedure("loop", evalFunc1.env,
                                                                   new Func<Lunula.LexicalEnvironment, object[], object
                                                                           >(this.g211_loop));
            return Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ald));
        }
        /// <summary>
        /// Two-argument procedure created by g210_anonymous. Its penv is expected to lead, three
        /// Parent links up, to an environment whose fixed slots hold the procedures it calls.
        /// </summary>
        private object g211_loop(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hq evalFunc1 = new Lunula.hq();
            evalFunc1.ale = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 2);
            if (args.Length > 2)
                throw new Lunula.LunulaException("Too many arguments given to function 'loop'.  Expected " + 2 +
                                                 " but got " + args.Length);
            if (args.Length < 2)
                throw new Lunula.LunulaException("Too few arguments given to function 'loop'.  Expected " + 2 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            evalFunc1.env.Bindings[1].Value = args[1];
            object obj2;
            // First test: the procedure in slot 66 of the environment three Parent links up is
            // applied to the first argument, and its result is forced through Bounce before Equal
            // sees it. A non-false result goes straight to alf. Slots 66, 31 and 26 are positions
            // in that outer environment and must be updated if its layout changes.
            if (Equal(
                Bounce(
                    ((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Bindings[66].Value).Call(
                        new object[] {evalFunc1.env.Bindings[0].Value})), false)) {
                // Reached only when the slot-66 test is false. Slot 26's procedure is applied to
                // the first argument, then slot 31's procedure to that result and the character
                // '~'. A non-false answer runs alg and a false one runs alh. Each inner result
                // passes through Bounce first, so a trampoline pair is never handed on as an
                // argument.
                if (!Equal(
                    Bounce(
                        ((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Bindings[31].Value).Call(
                            new object[]
                                {
                                    Bounce(((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Bindings[26].Value).Call(
                                        new object[] {evalFunc1.env.Bindings[0].Value})), '~'
                                })), false)) {
                    obj2 = evalFunc1.alg();
                }
                else {
                    obj2 = evalFunc1.alh();
                }
            }
            else {
                obj2 = evalFunc1.alf();
            }
            // The chosen branch's value is returned directly, not wrapped in a new trampoline pair
            // as the other deferred methods here do.
            return obj2;
        }
        /// <summary>
        /// One-argument dispatcher that tests the argument against several characters in a fixed
        /// order and hands off to one of five hr closure methods.
        /// </summary>
        private object g213_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hr evalFunc1 = new Lunula.hr();
            evalFunc1.alm = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            // procedure1 wraps g220_anonymous over this call's environment. It is built before the
            // first test because the 'a' test's result is passed through it.
            Lunula.Procedure procedure1 = new Lunula.Procedure("anonymous", evalFunc1.env,
                                                               new Func<Lunula.LexicalEnvironment, object[], object>(
                                                                   this.g220_anonymous));
            object[] objArray1 = new object[1];
            // The procedure in slot 40, four Parent links up, is called with the argument and 'a'.
            // Its bounced result becomes the single argument to procedure1, which keeps a
            // non-false value and otherwise defers to ht.ame.
            objArray1[0] = Bounce(((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(
                new object[] {evalFunc1.env.Bindings[0].Value, 'a'}));
            // The branches form a priority chain: the 'a' path runs aln, then 's' runs alo, '%'
            // runs alp and '~' runs alq, with alr when none succeeds. If both the 'a' and 's'
            // paths would be non-false, only aln runs.
            if (Equal(Bounce(procedure1.Call(objArray1)), false)) {
                // procedure2, over g229_anonymous, is created only after the 'a' path fails, so a
                // call that takes aln builds just one Procedure.
                Lunula.Procedure procedure2 = new Lunula.Procedure("anonymous", evalFunc1.env, new Func<
                    Lunula.LexicalEnvironment, object[], object>(this.g229_anonymous));
                // A fresh array is allocated instead of overwriting objArray1[0], which leaves the
                // array already passed to procedure1.Call unchanged.
                objArray1 = new object[1];
                objArray1[0] = Bounce(((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(
                    new object[] {evalFunc1.env.Bindings[0].Value, 's'}));
                if (Equal(Bounce(procedure2.Call(objArray1)), false)) {
                    // The '%' and '~' tests call slot 40 directly, with no wrapping procedure, so
                    // no alternative is attempted for either character.
                    objArray1 = new object[2];
                    objArray1[0] = evalFunc1.env.Bindings[0].Value;
                    objArray1[1] = '%';
                    if (Equal(Bounce(((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(objArray1)), false)) {
                        objArray1 = new object[2];
                        objArray1[0] = evalFunc1.env.Bindings[0].Value;
                        objArray1[1] = '~';
                        if (!Equal(Bounce(((Lunula.Procedure)evalFunc1.env.Parent.Parent.Parent.Parent.Bindings[40].Value).Call(objArray1)), false)) {
                            return evalFunc1.alq();
                        }
                        return evalFunc1.alr();
                    }
                    return evalFunc1.alp();
                }
                return evalFunc1.alo();
            }
            return evalFunc1.aln();
        }
        /// <summary>
        /// Same short-circuit shape as g244_anonymous, used by g213_anonymous for the 's' test. Its
        /// hs closure receives this instance through amb.
        /// </summary>
        private object g229_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.hs evalFunc1 = new Lunula.hs();
            evalFunc1.amb = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            object obj2;
            // A non-false argument is returned immediately. Only a false one builds the trampoline
            // to amc, whose result then decides the 's' branch once Bounce forces it.
            if (!Equal(evalFunc1.env.Bindings[0].Value, false)) {
                obj2 = evalFunc1.env.Bindings[0].Value;
            }
            else {
                obj2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.amc));
            }
            return obj2;
        }
        /// <summary>
        /// Same as g245_anonymous: it returns the argument unless Equal matches it to false, in
        /// which case it returns false.
        /// </summary>
        private object g230_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            object obj2;
            if (!Equal(evalFunc1.Bindings[0].Value, false)) {
                obj2 = evalFunc1.Bindings[0].Value;
            }
            else {
                obj2 = false;
            }
            return obj2;
        }
        /// <summary>
        /// Same short-circuit shape, used by g213_anonymous for the 'a' test. Its ht closure gets
        /// this instance through amd.
        /// </summary>
        private object g220_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.ht evalFunc1 = new Lunula.ht();
            evalFunc1.amd = this;
            evalFunc1.env = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.env.Bindings[0].Value = args[0];
            object obj2;
            // A non-false argument passes through unchanged. A false one yields a trampoline to
            // ame, so the 'a' branch can still be taken if that deferred alternative turns out
            // non-false.
            if (!Equal(evalFunc1.env.Bindings[0].Value, false)) {
                obj2 = evalFunc1.env.Bindings[0].Value;
            }
            else {
                obj2 = Lunula.Cons.MakeCons(Lunula.Symbol.TRAMPOLINE, new Func<object>(evalFunc1.ame));
            }
            return obj2;
        }
        /// <summary>
        /// Same as g245_anonymous and g230_anonymous: it returns the argument or the literal false,
        /// and nothing is deferred.
        /// </summary>
        private object g221_anonymous(Lunula.LexicalEnvironment penv, object[] args) {
            Lunula.LexicalEnvironment evalFunc1 = new Lunula.LexicalEnvironment(penv, 1);
            if (args.Length > 1)
                throw new Lunula.LunulaException("Too many arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            if (args.Length < 1)
                throw new Lunula.LunulaException("Too few arguments given to function 'anonymous'.  Expected " + 1 +
                                                 " but got " + args.Length);
            evalFunc1.Bindings[0].Value = args[0];
            object obj2;
            if (!Equal(evalFunc1.Bindings[0].Value, false)) {
                obj2 = evalFunc1.Bindings[0].Value;
            }
            else {
                obj2 = false;
            }
            return obj2;
        }
    }
}
