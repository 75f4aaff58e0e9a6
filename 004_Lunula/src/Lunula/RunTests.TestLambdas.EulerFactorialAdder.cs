/*
 * Compiled Lunula procedure bodies for a test module, each taking the environment it was created
 * in plus an argument array. Most are two-argument checks: they compare their arguments with the
 * procedure bound at g778_equal_, print "    PASSED" and a newline when the result is not false,
 * and otherwise call a method on a closure object made for that call. The rest are procedure
 * bodies the tests exercise: a make-adder chain with a shared mutable slot, a foo that tail-calls
 * its inner bar, a recursive factorial, and an euler1 body that updates one slot and then picks
 * one of two closure methods. Every body builds a LexicalEnvironment whose parent is penv, checks
 * the argument count exactly, and keeps values in numbered binding slots. Tail calls are returned
 * as Trampoline objects, while values needed on the spot are forced with Bounce.
 */
using System;

namespace Lunula
{
    public partial class g2143____test_run_tests_lun : LunulaModule
    {

        /// <summary>
        /// Expectation check: binds its two arguments into a fresh two-slot environment and applies
        /// the procedure bound at g778_equal_ to them. A result that Lunula.Equal does not match
        /// with false counts as success, not only a literal true.
        /// </summary>
        private object g1464_anonymous(LexicalEnvironment penv, object[] args)
        {
            // Each call makes a new closure object and gives it this module and the new
            // environment, so the method run on the failure branch can reach both.
            g2143____test_run_tests_lun.ee closure = new g2143____test_run_tests_lun.ee();
            closure.ajv = this;
            // Two slots, one per parameter; penv becomes the parent, so bindings from the
            // enclosing scope stay reachable.
            closure.env = new LexicalEnvironment(penv, 2);
            // Arity is exact: three arguments give "Too many ... Expected 2 but got 3" and one
            // gives "Too few ... Expected 2 but got 1", both before any slot is written.
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The comparison procedure is read from its toplevel binding on every call, so
            // rebinding it at toplevel changes what every check uses; the cast throws
            // InvalidCastException if the binding holds a non-Procedure value.
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            // The arguments are read back from the environment slots rather than from args; at
            // this point both hold the same values.
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            // Bounce forces the comparison because its value is needed now to choose a branch. On
            // success, display runs at once and the newline call is returned as a Trampoline for
            // the caller to run, so the text comes before the newline. On failure, the closure's
            // ajw method runs and its return value becomes this procedure's result.
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ajw)).Invoke();
        }

        /// <summary>
        /// The same check as g1464_anonymous, with its own closure type; on failure it calls ajy
        /// instead.
        /// </summary>
        private object g1459_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.ef closure = new g2143____test_run_tests_lun.ef();
            closure.ajx = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            // Success prints PASSED right away and hands the newline back as a Trampoline with no
            // arguments.
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ajy)).Invoke();
        }

        /// <summary>
        /// The same check again, falling back to the closure's aka method when the comparison
        /// yields false.
        /// </summary>
        private object g1454_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.eg closure = new g2143____test_run_tests_lun.eg();
            closure.ajz = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.aka)).Invoke();
        }

        /// <summary>
        /// The same check, with akc as the failure path; the closure is filled in before the arity
        /// checks can throw.
        /// </summary>
        private object g1446_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.eh closure = new g2143____test_run_tests_lun.eh();
            closure.akb = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akc)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to ake on a false comparison.
        /// </summary>
        private object g1441_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.ei closure = new g2143____test_run_tests_lun.ei();
            closure.akd = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ake)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to akg on a false comparison.
        /// </summary>
        private object g1436_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.ej closure = new g2143____test_run_tests_lun.ej();
            closure.akf = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akg)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to aki on a false comparison.
        /// </summary>
        private object g1429_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.ek closure = new g2143____test_run_tests_lun.ek();
            closure.akh = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.aki)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to akk on a false comparison.
        /// </summary>
        private object g1424_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.el closure = new g2143____test_run_tests_lun.el();
            closure.akj = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akk)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to akm on a false comparison.
        /// </summary>
        private object g1419_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.em closure = new g2143____test_run_tests_lun.em();
            closure.akl = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akm)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to ako on a false comparison.
        /// </summary>
        private object g1411_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.en closure = new g2143____test_run_tests_lun.en();
            closure.akn = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ako)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to akq on a false comparison.
        /// </summary>
        private object g1407_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.eo closure = new g2143____test_run_tests_lun.eo();
            closure.akp = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akq)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to aks on a false comparison.
        /// </summary>
        private object g1402_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.ep closure = new g2143____test_run_tests_lun.ep();
            closure.akr = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.aks)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to aku on a false comparison.
        /// </summary>
        private object g1397_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.eq closure = new g2143____test_run_tests_lun.eq();
            closure.akt = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.aku)).Invoke();
        }

        /// <summary>
        /// The same check, falling back to akw on a false comparison.
        /// </summary>
        private object g1390_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.er closure = new g2143____test_run_tests_lun.er();
            closure.akv = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.akw)).Invoke();
        }

        /// <summary>
        /// Takes no arguments and tail-calls g1382_anonymous with 0, so the procedure a caller
        /// finally gets has its captured slot starting at 0. The zero-slot environment made here is
        /// the one that inner procedure is created over.
        /// </summary>
        private object g1381_make_adder(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 0);
            // Passing any argument throws; one argument, for example, gives "Expected 0 but got
            // 1".
            if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'make-adder'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'make-adder'.  Expected 0 but got " + args.Length.ToString());
            // The inner procedure is wrapped in a Trampoline with the argument 0d instead of being
            // called here, which keeps that call in tail position.
            return new Trampoline(new Procedure("anonymous", lexicalEnvironment, new Func<LexicalEnvironment, object[], object>(g1382_anonymous)), 0d);
        }

        /// <summary>
        /// Binds its one argument into a one-slot environment and returns, as a plain value with no
        /// Trampoline, a new zero-argument procedure built over that environment.
        /// </summary>
        private object g1382_anonymous(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 1 but got " + args.Length.ToString());
            lexicalEnvironment.Bindings[0].Value = args[0];
            // Each call makes a fresh environment, so two procedures returned by separate calls do
            // not share a slot, while repeated calls to the same returned procedure do.
            return new Procedure("anonymous", lexicalEnvironment, new Func<LexicalEnvironment, object[], object>(g1383_anonymous));
        }

        /// <summary>
        /// Each call applies the procedure bound at g456__ to 1 and the captured value, writes the
        /// result back into the captured slot, and returns it. The slot lives in the parent
        /// environment, so the update persists: the next call starts from the value this one
        /// stored.
        /// </summary>
        private object g1383_anonymous(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 0);
            if (args.Length > 0) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
            if (args.Length < 0) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 0 but got " + args.Length.ToString());
            // The Binding object is taken before the call and written after it, so the new value
            // replaces the old one in the parent's slot rather than staying in this call's own
            // zero-slot environment.
            Binding binding = lexicalEnvironment.Parent.Bindings[0];
            // Bounce forces the call because its value must be stored now, not deferred.
            binding.Value = Bounce(((Procedure)Lunula.ToplevelLookupBinding(g456__).Value).Call(1d, lexicalEnvironment.Parent.Bindings[0].Value));
            // The value is read back from the slot, so the caller gets exactly what was stored.
            return lexicalEnvironment.Parent.Bindings[0].Value;
        }

        /// <summary>
        /// The same two-argument check, falling back to the closure's aky method on a false
        /// comparison.
        /// </summary>
        private object g1376_anonymous(LexicalEnvironment penv, object[] args)
        {
            g2143____test_run_tests_lun.es closure = new g2143____test_run_tests_lun.es();
            closure.akx = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.aky)).Invoke();
        }

        /// <summary>
        /// Uses a four-slot environment: slots 0 and 1 hold the two arguments, slot 2 holds the
        /// local procedure bar, and slot 3 holds 30. A call foo(a, b) ends as the tail call bar(a),
        /// which then tail-calls g479__ with a and b.
        /// </summary>
        private object g1372_foo(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 4);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'foo'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'foo'.  Expected 2 but got " + args.Length.ToString());
            lexicalEnvironment.Bindings[0].Value = args[0];
            lexicalEnvironment.Bindings[1].Value = args[1];
            // bar is created over this same environment, which is how bar reaches foo's second
            // argument through Parent.Bindings[1]. It has to be stored before the return reads
            // slot 2.
            lexicalEnvironment.Bindings[2].Value = new Procedure("bar", lexicalEnvironment, new Func<LexicalEnvironment, object[], object>(g1373_bar));
            lexicalEnvironment.Bindings[3].Value = 30d;
            // The call to bar with foo's first argument is returned as a Trampoline rather than
            // made here.
            return new Trampoline((Procedure)lexicalEnvironment.Bindings[2].Value, lexicalEnvironment.Bindings[0].Value);
        }

        /// <summary>
        /// Binds its one argument and tail-calls the procedure bound at g479__, with its own
        /// argument first and the enclosing foo's second argument second.
        /// </summary>
        private object g1373_bar(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'bar'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'bar'.  Expected 1 but got " + args.Length.ToString());
            lexicalEnvironment.Bindings[0].Value = args[0];
            // Parent.Bindings[1] is slot 1 of the foo environment bar was created over, not of
            // bar's own one-slot environment.
            return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g479__).Value, lexicalEnvironment.Bindings[0].Value, lexicalEnvironment.Parent.Bindings[1].Value);
        }

        /// <summary>
        /// The same check shape, but with the ExpectationCheck2 closure: its owner and env are set
        /// before the comparison, and its ReportFailure method runs when the comparison yields
        /// false.
        /// </summary>
        private object g1367_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck2 closure = new ExpectationCheck2();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Binds n into a one-slot environment and applies the procedure bound at g76__ to n and 0.
        /// When that yields false, the result is a tail call of g479__ on n and the recursive
        /// result for g483__(n, 1); any other result returns 1 directly.
        /// </summary>
        private object g1364_factorial(LexicalEnvironment penv, object[] args)
        {
            LexicalEnvironment lexicalEnvironment = new LexicalEnvironment(penv, 1);
            if (args.Length > 1) throw new LunulaException("Too many arguments given to function 'factorial'.  Expected 1 but got " + args.Length.ToString());
            if (args.Length < 1) throw new LunulaException("Too few arguments given to function 'factorial'.  Expected 1 but got " + args.Length.ToString());
            lexicalEnvironment.Bindings[0].Value = args[0];
            Procedure lessThan = (Procedure)Lunula.ToplevelLookupBinding(g76__).Value;
            object[] arguments = new object[2];
            arguments[0] = lexicalEnvironment.Bindings[0].Value;
            arguments[1] = 0d;
            // The test is the reverse of the checks: here a false result picks the recursive
            // branch, and the base case returns 1d without a Trampoline.
            return Lunula.Equal(Bounce(lessThan.Call(arguments)), false) ? (new Func<object>(() => {
                Procedure subtract = (Procedure)Lunula.ToplevelLookupBinding(g479__).Value;
                object[] subtractArguments = new object[2];
                subtractArguments[0] = lexicalEnvironment.Bindings[0].Value;
                // Recursion goes through the toplevel binding g1363_factorial rather than calling
                // this method directly, so rebinding that name changes the recursive call. The
                // inner call is forced with Bounce because its value is needed as an argument, so
                // each level finishes its recursion before its own g479__ call is deferred.
                subtractArguments[1] = Bounce(((Procedure)Lunula.ToplevelLookupBinding(g1363_factorial).Value).Call(Bounce(((Procedure)Lunula.ToplevelLookupBinding(g483__).Value).Call(lexicalEnvironment.Bindings[0].Value, 1d))));
                // Only this outer call becomes a Trampoline, with n first and the recursive result
                // second.
                return new Trampoline(subtract, subtractArguments);
            })).Invoke() : 1d;
        }

        /// <summary>
        /// The same check shape with the ExpectationCheck3 closure, whose ReportFailure method runs
        /// when the comparison yields false.
        /// </summary>
        private object g1359_anonymous(LexicalEnvironment penv, object[] args)
        {
            ExpectationCheck3 closure = new ExpectationCheck3();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'anonymous'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            Procedure equal = (Procedure)Lunula.ToplevelLookupBinding(g778_equal_).Value;
            object[] arguments = new object[2];
            arguments[0] = closure.env.Bindings[0].Value;
            arguments[1] = closure.env.Bindings[1].Value;
            return !Lunula.Equal(Bounce(equal.Call(arguments)), false) ? (new Func<object>(() => {
                Bounce(((Procedure)Lunula.ToplevelLookupBinding(g242_display).Value).Call(new object[] { "    PASSED" }));
                return new Trampoline((Procedure)Lunula.ToplevelLookupBinding(g254_newline).Value);
            })).Invoke() : (new Func<object>(closure.ReportFailure)).Invoke();
        }

        /// <summary>
        /// Binds two arguments into the environment held by an IterationClosure. It may rewrite
        /// slot 1 from slots 1 and 0, then compares slot 0 with 50 through g470__ to choose between
        /// the closure's Recur and Result methods.
        /// </summary>
        private object g1349_euler1(LexicalEnvironment penv, object[] args)
        {
            IterationClosure closure = new IterationClosure();
            closure.owner = this;
            closure.env = new LexicalEnvironment(penv, 2);
            if (args.Length > 2) throw new LunulaException("Too many arguments given to function 'euler1'.  Expected 2 but got " + args.Length.ToString());
            if (args.Length < 2) throw new LunulaException("Too few arguments given to function 'euler1'.  Expected 2 but got " + args.Length.ToString());
            closure.env.Bindings[0].Value = args[0];
            closure.env.Bindings[1].Value = args[1];
            // The predicate is a procedure built anew on each call over the closure's environment,
            // and it is applied to a single argument.
            Procedure predicate = new Procedure("anonymous", closure.env, new Func<LexicalEnvironment, object[], object>(g1353_anonymous));
            object[] arguments = new object[1];
            // Its argument is g135_eq_ applied to g1345_mod(slot 0, 3) and 0; both inner calls are
            // forced with Bounce because each value feeds the next call.
            arguments[0] = Bounce(((Procedure)Lunula.ToplevelLookupBinding(g135_eq_).Value).Call(Bounce(((Procedure)Lunula.ToplevelLookupBinding(g1345_mod).Value).Call(closure.env.Bindings[0].Value, 3d)), 0d));
            // A predicate result that Lunula.Equal does not match with false takes the update
            // branch; on false, slot 1 keeps its value.
            if (!Lunula.Equal(Bounce(predicate.Call(arguments)), false))
            {
                // The binding is taken first and written after the call, so the new value goes
                // into closure.env, the environment the closure object still holds when Recur or
                // Result runs.
                Binding lexicalBinding = closure.env.Bindings[1];
                // Looked up from the toplevel binding g456__ on each call and applied to slot 1
                // first, then slot 0.
                Procedure multiply = (Procedure)Lunula.ToplevelLookupBinding(g456__).Value;
                object[] multiplyArguments = new object[2];
                multiplyArguments[0] = closure.env.Bindings[1].Value;
                multiplyArguments[1] = closure.env.Bindings[0].Value;
                lexicalBinding.Value = Bounce(multiply.Call(multiplyArguments));
            }
            // The comparison runs after any update, on slot 0 and 50. A result other than false
            // invokes closure.Recur, otherwise closure.Result, and the chosen method's return
            // value is this procedure's result.
            Procedure greaterThan = (Procedure)Lunula.ToplevelLookupBinding(g470__).Value;
            object[] compareArguments = new object[2];
            compareArguments[0] = closure.env.Bindings[0].Value;
            compareArguments[1] = 50d;
            return !Lunula.Equal(Bounce(greaterThan.Call(compareArguments)), false) ? (new Func<object>(closure.Recur)).Invoke() : (new Func<object>(closure.Result)).Invoke();
        }
    }
}
