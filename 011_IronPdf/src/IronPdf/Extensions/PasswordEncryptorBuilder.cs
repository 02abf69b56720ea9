/*
 * Derives a key from a password by repeated hashing and returns a PasswordContentEncryptor.
 * Settings accumulate through the Set methods. Build uses parameters from SetParameters when
 * present; otherwise it draws a random salt and combines it with the digest, the iteration count
 * and the encryption algorithm fields. Iteration counts are capped only when the two-argument
 * constructor gave a positive maxIterationCount.
 */
using System;

namespace IronPdf.Extensions
{
    class PasswordEncryptorBuilder
    {
        private lvmsgp digestAlgorithm;
        private lvmsgp encryptionAlgorithm;
        private lvmrvs digestProvider;
        private lvmqry random;
        private lvmsso parameters;
        private int iterationCount;
        private int saltLength;
        private byte[] buffer;
        private int maxIterationCount;

        /// <summary>
        /// Defaults: the lvmslp.rjxgjk digest, an iteration count from lvmxrj.dykfqh(39), and a new
        /// lvmrvo digest provider. Salt length stays 0 until SetSaltLength is called; Build then
        /// draws a salt of the minimum accepted length.
        /// </summary>
        public PasswordEncryptorBuilder()
            : this(new lvmsgp(lvmslp.rjxgjk), lvmxrj.dykfqh(39), new lvmsgp(lvmsnk.fbdqbs, lvmset.felpsa), new lvmrvo())
        {
        }

        public PasswordEncryptorBuilder(lvmrvs provider)
            : this(new lvmsgp(lvmslp.rjxgjk), lvmxrj.dykfqh(39), new lvmsgp(lvmsnk.fbdqbs, lvmset.felpsa), provider)
        {
        }

        public PasswordEncryptorBuilder(lvmrvs provider, lvmsgp digest, lvmsgp encryption)
            : this(digest, lvmxrj.dykfqh(39), encryption, provider)
        {
        }

        /// <summary>
        /// This constructor leaves digestAlgorithm and encryptionAlgorithm null and iterationCount
        /// 0, so Build without SetParameters uses those values.
        /// </summary>
        public PasswordEncryptorBuilder(lvmrvs provider, int maxIterations)
        {
            digestProvider = provider;
            maxIterationCount = maxIterations;
        }

        private PasswordEncryptorBuilder(
            lvmsgp digest,
            int iterations,
            lvmsgp encryption,
            lvmrvs provider)
        {
            this.iterationCount = iterations;
            this.digestAlgorithm = digest;
            this.digestProvider = provider;
            this.encryptionAlgorithm = encryption;
        }

        public PasswordEncryptorBuilder SetSaltLength(int length)
        {
            // Rejects lengths below lvmxrj.dykfqh(2), which is the same floor Build applies
            // through Math.Max.
            if (length < lvmxrj.dykfqh(2))
                throw new ArgumentException(lvmxri.dykfqh(135687));
            saltLength = length;
            return this;
        }

        public PasswordEncryptorBuilder SetIterationCount(int count)
        {
            // The fixed minimum is checked first, then the optional cap.
            if (count < lvmxrj.dykfqh(57))
                throw new ArgumentException(lvmxri.dykfqh(135906));
            CheckIterationCount(count);
            iterationCount = count;
            return this;
        }

        public PasswordEncryptorBuilder SetParameters(lvmsso value)
        {
            // Parameters carry their own iteration count in senrdm.yrycry. Only the cap is checked
            // here, not the minimum that SetIterationCount enforces.
            int count = value.senrdm.yrycry.IntValue;
            CheckIterationCount(count);
            parameters = value;
            return this;
        }

        public PasswordEncryptorBuilder SetRandom(lvmqry value)
        {
            random = value;
            return this;
        }

        public lvmrbf Build(char[] password)
        {
            // Parameters set through SetParameters win, and saltLength, iterationCount and both
            // algorithm fields are then ignored.
            if (parameters != null)
            {
                return Build(parameters, password);
            }

            // With saltLength left at 0 the salt takes the floor length; any larger value from
            // SetSaltLength is used as it is.
            byte[] salt = new byte[Math.Max(saltLength, lvmxrj.dykfqh(2))];

            // The random source is created on first use and kept in the field, so later Build
            // calls reuse it.
            if (this.random == null)
                this.random = new lvmqry();

            this.random.NextBytes(salt);
            return Build(new lvmsso(salt, digestAlgorithm, iterationCount, encryptionAlgorithm), password);
        }

        private void CheckIterationCount(int count)
        {
            // A cap of zero or less means no limit. That is the case for every constructor except
            // the two-argument one.
            if (this.maxIterationCount <= 0)
            {
                return;
            }

            if (count > this.maxIterationCount)
            {
                throw new System.ArgumentException(lvmxri.dykfqh(135897) + count + lvmxri.dykfqh(135865) + this.maxIterationCount + lvmxri.dykfqh(135861));
            }
        }

        private lvmrbf Build(lvmsso settings, char[] password)
        {
            // Key material is the password bytes from lvmqnj.pdipuq followed by the salt from
            // senrdl. For example, 8 password bytes and a 16-byte salt give a 24-byte buffer.
            byte[] byteValue = lvmqnj.pdipuq(password);
            byte[] originValue = settings.senrdl.lbwdjb();

            byte[] myKey = new byte[byteValue.Length + originValue.Length];

            System.Array.Copy(byteValue, 0, myKey, 0, byteValue.Length);
            System.Array.Copy(originValue, 0, myKey, byteValue.Length, originValue.Length);

            var digest = this.digestProvider.rswlwx(settings.senrdk);
            int iterations = settings.senrdm.yrycry.IntValue;

            // The first round hashes the concatenation and replaces myKey with a digest-sized
            // buffer. Each later round hashes the previous output back into that same buffer.
            digest.yqihdz(myKey, 0, myKey.Length);
            myKey = new byte[digest.yqihdw()];
            digest.yqihea(myKey, 0);

            // The pre-decrement makes a count of N give N rounds in total, for example 3 gives one
            // round above plus 2 here. Counts of 1 or less give only the first round.
            while ((iterations -= 1) > 0)
            {
                digest.yqihdz(myKey, 0, myKey.Length);
                digest.yqihea(myKey, 0);
            }

            return new PasswordContentEncryptor(myKey, settings);
        }
    }
}
