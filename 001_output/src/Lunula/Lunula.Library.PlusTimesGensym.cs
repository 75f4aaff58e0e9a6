namespace Lunula
{
    using System;

    public partial class Lunula
    {
        #region Scheme functions

        /// <summary>
        /// The shared counter in parent slot 126 is replaced before the name is formatted with
        /// "g~A". The name uses the updated value, and the next call starts from it.
        /// </summary>
        private object g337_gensym(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 0);

            env.Parent.Bindings[126].Value = Bounce(((Procedure)env.Parent.Bindings[119].Value).Call(new object[] { env.Parent.Bindings[126].Value, 1.0 }));
            return ((Procedure)env.Parent.Bindings[18].Value).Call(new object[] { Bounce(((Procedure)env.Parent.Bindings[74].Value).Call(new object[] { "g~A", env.Parent.Bindings[126].Value })) });
        }

        /// <summary>
        /// Takes any number of arguments as one list. It passes slot 115 the two-argument multiply
        /// from g331_anonymous and 1.0, which is the identity for multiplication.
        /// </summary>
        private object g330__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = ConsFromArray(args, 0);

            return ((Procedure)env.Parent.Bindings[115].Value).Call(new object[] { new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g331_anonymous(_penv, _args);
                }), env.Bindings[0].Value, 1.0 });
        }

        /// <summary>
        /// Same shape as g330__, but it uses the add from g328_anonymous and 0.0, the identity for
        /// addition.
        /// </summary>
        private object g327__(LexicalEnvironment penv, object[] args)
        {
            var env = new LexicalEnvironment(penv, 1);
            env.Bindings[0].Value = ConsFromArray(args, 0);

            return ((Procedure)env.Parent.Bindings[115].Value).Call(new object[] { new Procedure("anonymous", env, (LexicalEnvironment _penv, object[] _args) =>
                {
                    return g328_anonymous(_penv, _args);
                }), env.Bindings[0].Value, 0.0 });
        }

        #endregion Scheme functions

    } // Lunula
} // Lunula
