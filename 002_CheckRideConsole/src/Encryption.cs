using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

// One symmetric scheme for the console's stored secrets (texts in the database and the INI file) and for
// its scenario packages: AES-256-CBC with a random IV, then an HMAC-SHA256 over IV and cipher text; both
// keys are derived (PBKDF2) from one fixed passphrase. Encrypted data is IV (16 bytes) + cipher text +
// MAC (32 bytes); texts carry it as Base64. Data that was not made with this key fails its MAC check and
// throws CryptographicException, as .NET does for a wrong key; it is never decrypted into garbage.
public sealed class Encryption
{
	private const string Passphrase = "CheckRide Console";

	private static readonly byte[] Salt = Encoding.ASCII.GetBytes("CheckRide.Encryption");

	private const int Iterations = 10000;

	private const int IvLength = 16;

	private const int MacLength = 32;

	private static byte[] cipherKey;

	private static byte[] macKey;

	private static readonly object keyLock = new object();

	private static void DeriveKeys()
	{
		lock (keyLock)
		{
			if (cipherKey == null)
			{
				using (Rfc2898DeriveBytes derive = new Rfc2898DeriveBytes(Passphrase, Salt, Iterations))
				{
					byte[] keys = derive.GetBytes(64);
					byte[] first = new byte[32];
					byte[] second = new byte[32];
					Buffer.BlockCopy(keys, 0, first, 0, 32);
					Buffer.BlockCopy(keys, 32, second, 0, 32);
					macKey = second;
					cipherKey = first;
				}
			}
		}
	}

	public static string Encrypt(string text)
	{
		return Convert.ToBase64String(Protect(Encoding.UTF8.GetBytes(text)));
	}

	public static string Decrypt(string text)
	{
		byte[] data;
		try
		{
			data = Convert.FromBase64String(text);
		}
		catch (FormatException ex)
		{
			throw new CryptographicException("The data is not encrypted text.", ex);
		}
		return Encoding.UTF8.GetString(Unprotect(data));
	}

	// Encrypts the file source into the file target; false when it cannot be read, encrypted or written.
	public static bool EncryptFile(string source, string target)
	{
		byte[] data = null;
		try
		{
			data = Protect(File.ReadAllBytes(source));
			File.WriteAllBytes(target, data);
			return true;
		}
		catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CryptographicException)
		{
			if (data != null)
			{
				DeletePartial(target);
			}
			return false;
		}
	}

	// Decrypts the file source into the file target; false when it cannot be read, is not encrypted with
	// this key, or the target cannot be written.
	public static bool DecryptFile(string source, string target)
	{
		byte[] data = null;
		try
		{
			data = Unprotect(File.ReadAllBytes(source));
			File.WriteAllBytes(target, data);
			return true;
		}
		catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is CryptographicException)
		{
			if (data != null)
			{
				DeletePartial(target);
			}
			return false;
		}
	}

	private static void DeletePartial(string target)
	{
		try
		{
			if (File.Exists(target))
			{
				File.Delete(target);
			}
		}
		catch (IOException)
		{
		}
		catch (UnauthorizedAccessException)
		{
		}
	}

	private static byte[] Protect(byte[] plain)
	{
		DeriveKeys();
		using (Aes aes = Aes.Create())
		{
			aes.Key = cipherKey;
			aes.GenerateIV();
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			byte[] cipher;
			using (ICryptoTransform encryptor = aes.CreateEncryptor())
			{
				cipher = encryptor.TransformFinalBlock(plain, 0, plain.Length);
			}
			byte[] data = new byte[IvLength + cipher.Length + MacLength];
			Buffer.BlockCopy(aes.IV, 0, data, 0, IvLength);
			Buffer.BlockCopy(cipher, 0, data, IvLength, cipher.Length);
			using (HMACSHA256 hmac = new HMACSHA256(macKey))
			{
				byte[] mac = hmac.ComputeHash(data, 0, IvLength + cipher.Length);
				Buffer.BlockCopy(mac, 0, data, IvLength + cipher.Length, MacLength);
			}
			return data;
		}
	}

	private static byte[] Unprotect(byte[] data)
	{
		DeriveKeys();
		if (data.Length < IvLength + 16 + MacLength || (data.Length - IvLength - MacLength) % 16 != 0)
		{
			throw new CryptographicException("The data is not encrypted with this key.");
		}
		int cipherLength = data.Length - IvLength - MacLength;
		using (HMACSHA256 hmac = new HMACSHA256(macKey))
		{
			byte[] mac = hmac.ComputeHash(data, 0, IvLength + cipherLength);
			int difference = 0;
			for (int i = 0; i < MacLength; i++)
			{
				difference |= mac[i] ^ data[IvLength + cipherLength + i];
			}
			if (difference != 0)
			{
				throw new CryptographicException("The data is not encrypted with this key.");
			}
		}
		using (Aes aes = Aes.Create())
		{
			byte[] iv = new byte[IvLength];
			Buffer.BlockCopy(data, 0, iv, 0, IvLength);
			aes.Key = cipherKey;
			aes.IV = iv;
			aes.Mode = CipherMode.CBC;
			aes.Padding = PaddingMode.PKCS7;
			using (ICryptoTransform decryptor = aes.CreateDecryptor())
			{
				return decryptor.TransformFinalBlock(data, IvLength, cipherLength);
			}
		}
	}
}
