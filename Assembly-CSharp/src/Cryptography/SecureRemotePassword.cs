/*
 * Client side of an SRP-6/6a password handshake: it holds the username, credentials, salt and
 * server value B, makes its own public value A from a random secret, and from these derives the
 * session key and both proofs. A, x (CredentialsHash) and S (SessionKeyRaw) are computed on first
 * read and then cached in the private fields. So Salt, Credentials and PublicEphemeralValueB must
 * be set before those values are first read, and later changes to them are not picked up. Every
 * hash goes through HashUtilities with the one SHA-256 instance held statically by SRPParameters.
 */
using System;


namespace Cryptography
{
	[System.Serializable]
	public class SecureRemotePassword
	{
		#region SRPParameters

		/// <summary>
		/// Group settings shared by handshakes: N and g are static, so each SRPParameters object
		/// returns the same group, while the version and case flag belong to each object.
		/// </summary>
		[System.Serializable]
		public class SRPParameters
		{
			#region SRP Versions

			public enum SRPVersion
			{
				SRP6 = 0,
				SRP6a = 1
			}
			#endregion

			#region Private Members

			#region Group parameters
			// These MUST ALL be changed at the same time. 
			private static readonly BigInteger s_generator = new BigInteger (7);
			/// <summary>
			/// Group modulus N, parsed from hexadecimal; it must stay paired with s_generator.
			/// </summary>
			private static readonly BigInteger s_modulus = new BigInteger ("894B645E89E1535BBDAD5B8B290650530801B18EBFBF5E8FAB3C82872A3E9BB7", 16);
			#endregion

			#endregion

			#region Public Methods


			/// <summary>
			/// Number of random bytes the parameterless RandomNumber() draws for the secret
			/// ephemeral value.
			/// </summary>
			public const uint KeyLength = 32;

			#region Random Number Generator

			// This random number generator is crypto provider compliant and thread safe.
			public static System.Security.Cryptography.RandomNumberGenerator RandomGenerator = new System.Security.Cryptography.RNGCryptoServiceProvider ();
			#endregion

			#region Hash

			/// <summary>
			/// One SHA-256 instance, shared by every SecureRemotePassword object through Hash(...).
			/// </summary>
			[field: NonSerialized]
			public static readonly System.Security.Cryptography.HashAlgorithm Hash = new System.Security.Cryptography.SHA256Managed ();
			#endregion

			#region Modulus

			public BigInteger Modulus { get { return s_modulus; } }
			#endregion

			#region Generator

			public BigInteger Generator { get { return s_generator; } }
            #endregion

            /// <summary>
            /// Left at its default of SRP6 (enum value 0), which makes Multiplier return 3; set
            /// SRP6a to use H(N, g) instead.
            /// </summary>
            public SRPVersion AlgorithmVersion;

			/// <summary>
			/// Defaults to false, which makes the credentials constructor upper-case the username.
			/// </summary>
			public bool CaseSensitive;

			#region Default Parameters

			/// <summary>
			/// Returns a new object on each read, so changing the version or case flag on one copy
			/// never affects another.
			/// </summary>
			public static SRPParameters Defaults { get { return new SRPParameters (); } }

			#endregion

			#endregion

		}
		#endregion

		#region Private Members

		BigInteger m_credentialsHash = null;
		BigInteger m_sessionKey = null;

		BigInteger m_publicEphemeralValueA = null;				// Public (Ephemeral) -- Send to Server

		SRPParameters m_srpParams = SRPParameters.Defaults;
		/// <summary>
		/// Secret a is drawn once per object, so A stays fixed for the object's lifetime and a
		/// fresh handshake needs a new object.
		/// </summary>
		readonly BigInteger m_secretEphemeralValueA = RandomNumber ();

		#endregion


		#region SecureRemotePassword

		public SecureRemotePassword ( SRPParameters parameters )
		{
			m_srpParams = parameters;
		}

		public SecureRemotePassword () : this (SRPParameters.Defaults) { }

		#endregion

		#region SetCredentials

		/// <summary>
		/// parameters is dereferenced before anything else, so it must not be null; username must
		/// not be null either when CaseSensitive is false.
		/// </summary>
		public SecureRemotePassword ( string username, string credentials, SRPParameters parameters )
		{
			// Enforce case sensitivity
			if (!parameters.CaseSensitive)
				username = username.ToUpper ();

			m_srpParams = parameters;
			Username = username;
			Credentials = credentials;
			ServerProofValid = false;
		}

		public SecureRemotePassword ( string username, string credentials ) : this (username, credentials, SRPParameters.Defaults) { }
		#endregion

		#region Public parameters

		public SRPParameters Parameters { get { return m_srpParams; } set { m_srpParams = value; } }

		#region User

		public string Username { get; set; }

		#endregion

		#region Proof

		/**
			M = H(A, B, K)
		*/
		public BigInteger ClientSessionKeyProof_M { // (M1)
			get {
				// Uses the raw S, not the hashed SessionKey, as K.
				return Hash (PublicEphemeralValueA, PublicEphemeralValueB, SessionKeyRaw);
			}
		}

		/**
			H(A, M, K)
		*/
		public BigInteger ServerSessionKeyProof_H { // (M2)
			get {
				// Recomputes M1 on each read, so it matches the server's M2 only once A, B and S
				// agree.
				return Hash (PublicEphemeralValueA, ClientSessionKeyProof_M, SessionKeyRaw);
			}
		}

		#endregion

		#region Static random number generator interface

		public static BigInteger RandomNumber () { return RandomNumber (SRPParameters.KeyLength); }

		#endregion

		#endregion

		#region Internal and protected members

		#region Parameters (get)

		/**
		N, g
		*/
		public BigInteger Modulus { get { return Parameters.Modulus; } }

		public BigInteger Generator { get { return Parameters.Generator; } }

		public BigInteger Multiplier {
			get {
                // SRP6 uses the fixed multiplier k = 3; any other version hashes N and g together.
                if (Parameters.AlgorithmVersion == SRPParameters.SRPVersion.SRP6)
                {
					return 3;
                }

				return Hash (Modulus, Generator);
			}
		}
		#endregion

		#region Client Credentials

		/**
			(I, P)
		*/
		public string Credentials { get; set; }

		/**
			x = H(s, p)
		*/
		public BigInteger CredentialsHash {
			get {
				// Cached on first read: reading this before Salt and Credentials are set fixes x
				// from those missing values.
				if (m_credentialsHash == null)
					m_credentialsHash = Hash (Salt, Credentials);
				return m_credentialsHash;
			}
		}
		#endregion
		#region Server Credentials

		public BigInteger Salt { get; set; }

		#endregion

		public BigInteger ServerProof { get; set; } //Public Value (M2) Server says it can prove it knows K

		#region Client Ephemeral
		/**
			A = g^a (% N)
		*/
		public BigInteger PublicEphemeralValueA {
			get {
				if (m_publicEphemeralValueA == null)
					m_publicEphemeralValueA = Generator.modPow (m_secretEphemeralValueA, Modulus);
				return m_publicEphemeralValueA;
			}
		}

		#endregion
		#region Server Ephemeral

		public BigInteger PublicEphemeralValueB { get; set; }

		/**
			u = H (A, B)
		*/
		public BigInteger ScramblingParameter {
			get {
				return Hash (PublicEphemeralValueA, PublicEphemeralValueB);
			}
		}

		#endregion

		#region Session Key
		public BigInteger SessionKeyRaw {
			get {
				if (m_sessionKey == null) {
					// S = (B - k·g^x)^(a + u·x) mod N; B must be set first, and the subtraction
					// can go below zero.
					BigInteger S = (PublicEphemeralValueB - (Multiplier * Generator.modPow (CredentialsHash, Modulus)));
					S = S.modPow (m_secretEphemeralValueA + (ScramblingParameter * CredentialsHash), Modulus);

					// Brings a negative result into 0..N-1 by adding N; e.g. with N = 23, -5
					// becomes 18.
					while (S < 0)
						S += Modulus;

					m_sessionKey = S;
				}

				return m_sessionKey;
			}
		}
		public BigInteger SessionKey {
			get {
				// Not cached: each read serializes S and hashes it again.
				byte[] serializedSessionKeyRaw = SessionKeyRaw.getBytes ();
				return Hash (serializedSessionKeyRaw);
			}
		}
		#endregion

		#endregion

		#region Parameterized hash and secure random interfaces

		#region Hash

		/// <summary>
		/// Takes any mix of values HashDataBroker can wrap, as the calls above pass BigIntegers and
		/// a string, and hashes them in the given order.
		/// </summary>
		public BigInteger Hash ( params HashUtilities.HashDataBroker[] brokers )
		{
			return HashUtilities.HashToBigInteger (SRPParameters.Hash, brokers);
		}

		#endregion
		#region Random number generator

		public static BigInteger RandomNumber ( uint size )
		{
			// Fills size random bytes and turns them into a BigInteger.
			byte[] blk = new byte[size];

			SRPParameters.RandomGenerator.GetBytes (blk);
			// A zero first byte is replaced by 1, so the buffer never starts with a zero byte.
			if (blk [0] == 0)
				blk[0] = 1;

			// Return random BigInteger
			return new BigInteger (blk);
		}

		#endregion

		#endregion

		#region Base SRP API

		/// <summary>
		/// True when the proof received from the server equals the M2 computed here; reading it
		/// forces S and both proofs to be computed.
		/// </summary>
		public bool ServerProofValid {
			get {
				return ServerProof == ServerSessionKeyProof_H;
			}
			set {
				// The client has nothing to set here; the setter only preserves the class interface.
			}
		}
		#endregion

	}
}
