// Stand-in for KeyChain.Net's Android helper (not served by NuGet here), which keeps keys in Android's keystore: this one
// keeps them in a file of the app's, named from its package, in the user's local application-data folder, each value
// encrypted with AES under a key that PBKDF2 derives from the key-protection password, so that the file holds no plain text.
namespace KeyChain.Net.XamarinAndroid {
    
    
    public class KeyChainHelper {
        
        private const int SaltSize = 16;
        
        private const int Iterations = 100000;
        
        private readonly string keyFile;
        
        private readonly string keyProtectionPassword;
        
        public KeyChainHelper(System.Func<Android.Content.Context> getContext, string keyProtectionPassword) {
            string folder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData, System.Environment.SpecialFolderOption.Create);
            this.keyFile = System.IO.Path.Combine(folder, getContext().PackageName + ".keychain");
            this.keyProtectionPassword = keyProtectionPassword;
        }
        
        public void SetKey(string keyName, string keyValue) {
            System.Collections.Generic.Dictionary<string, string> keys = this.ReadKeys();
            byte[] salt = System.Security.Cryptography.RandomNumberGenerator.GetBytes(SaltSize);
            using (System.Security.Cryptography.Aes aes = this.CreateAes(salt)) {
                byte[] cipher = aes.EncryptCbc(System.Text.Encoding.UTF8.GetBytes(keyValue), aes.IV);
                keys[keyName] = System.Convert.ToBase64String([.. salt, .. aes.IV, .. cipher]);
            }
            this.WriteKeys(keys);
        }
        
        public string GetKey(string keyName) {
            string stored;
            if (this.ReadKeys().TryGetValue(keyName, out stored) == false) {
                return null;
            }
            byte[] data = System.Convert.FromBase64String(stored);
            using (System.Security.Cryptography.Aes aes = this.CreateAes(data[..SaltSize])) {
                return System.Text.Encoding.UTF8.GetString(aes.DecryptCbc(data[(SaltSize + 16)..], data[SaltSize..(SaltSize + 16)]));
            }
        }
        
        public void DeleteKey(string keyName) {
            System.Collections.Generic.Dictionary<string, string> keys = this.ReadKeys();
            keys.Remove(keyName);
            this.WriteKeys(keys);
        }
        
        private System.Security.Cryptography.Aes CreateAes(byte[] salt) {
            System.Security.Cryptography.Aes aes = System.Security.Cryptography.Aes.Create();
            aes.Key = System.Security.Cryptography.Rfc2898DeriveBytes.Pbkdf2(this.keyProtectionPassword, salt, Iterations, System.Security.Cryptography.HashAlgorithmName.SHA256, 32);
            return aes;
        }
        
        private System.Collections.Generic.Dictionary<string, string> ReadKeys() {
            if (System.IO.File.Exists(this.keyFile) == false) {
                return new System.Collections.Generic.Dictionary<string, string>();
            }
            return System.Text.Json.JsonSerializer.Deserialize<System.Collections.Generic.Dictionary<string, string>>(System.IO.File.ReadAllText(this.keyFile));
        }
        
        private void WriteKeys(System.Collections.Generic.Dictionary<string, string> keys) {
            System.IO.File.WriteAllText(this.keyFile, System.Text.Json.JsonSerializer.Serialize(keys));
        }
    }
}
