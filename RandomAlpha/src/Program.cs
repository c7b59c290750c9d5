using System;
using System.IO;
using System.Linq;
using System.Security.Cryptography;

namespace RandomAlpha {
    class Program {
        static void Main(string[] args) {

            // Call the function to generate the random string
            string randomSeq = GenerateRandomString();

            // Specify the file path where you want to write the string
            string filePath = args[0]; // Output file

            // Call the function to write the string to the file
            WriteStringToFile(randomSeq, filePath);

        }

        static public void WriteStringToFile(string content, string filePath) {
        try {
                // Write the content to the file
                File.WriteAllText(filePath, content);
            } catch (Exception ex) {
                // Handle any potential errors
                Console.WriteLine("Error writing to the file: " + ex.Message);
            }
        }

        static public string GenerateRandomString() {
            string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ";
            string lowerChars = "abcdefghijklmnopqrstuvwxyz";
            string numbers = "0123456789";
            string special = "!@#$%^&*()_-+=<>?";
            string combined = chars + lowerChars + numbers + special;

            // Generate one of each required character
            SecureRandom random = new SecureRandom();
            // One pick from each set guarantees every required class appears, whatever the filler
            // draws.
            char ch = chars[random.Next(chars.Length)];
            char lch = lowerChars[random.Next(lowerChars.Length)];
            char num = numbers[random.Next(numbers.Length)];
            char sp = special[random.Next(special.Length)];

            // Generate the rest of the string randomly
            string randString = new string(Enumerable.Repeat(combined, 4)
                                                      .Select(s => s[random.Next(s.Length)])
                                                      .ToArray());

            // Insert the generated random characters into the random string at random positions
            int position = random.Next(randString.Length + 1);
            randString = randString.Insert(position, ch.ToString());
            position = random.Next(randString.Length + 1);
            randString = randString.Insert(position, lch.ToString());
            position = random.Next(randString.Length + 1);
            randString = randString.Insert(position, num.ToString());
            position = random.Next(randString.Length + 1);
            randString = randString.Insert(position, sp.ToString());

            return randString;
        }

        // Cryptographically secure replacement for Random.Next(int)
        private sealed class SecureRandom {
            private readonly RandomNumberGenerator rng = RandomNumberGenerator.Create();

            public int Next(int maxValue) {
                // Zero, one and negative bounds all yield 0 with no bytes drawn, so callers must
                // pass a positive length to get a real choice.
                if (maxValue <= 1) {
                    return 0;
                }
                uint range = (uint)maxValue;
                // limit is the largest multiple of range not above uint.MaxValue; values at or
                // over it are redrawn so every remainder is equally likely. For range 10, limit is
                // 4294967290.
                uint limit = uint.MaxValue - (uint.MaxValue % range);
                byte[] buffer = new byte[4];
                uint value;
                do {
                    rng.GetBytes(buffer);
                    value = BitConverter.ToUInt32(buffer, 0);
                } while (value >= limit);
                return (int)(value % range);
            }
        }

    }
}
