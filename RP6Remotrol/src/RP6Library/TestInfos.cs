/*
 * Supplies the German instruction text shown to the user for each self-test code. The texts are
 * kept in a dictionary filled once in the static constructor. The fully automatic tests share one
 * wording, and both motor tests open with a warning that the robot moves. GetTestInfoString is the
 * only public way to read them.
 */
using System;
using System.Collections.Generic;

namespace RP6Remotrol.RP6Library
{
    public static class TestInfos
    {
        /// <summary>
        /// Keyed by test code; filled once in the static constructor and only read afterwards.
        /// </summary>
        static readonly Dictionary<TestCodes, String> TestInfoStrings;

        static TestInfos()
        {
            // The collection initializer calls Add, so a duplicated key would throw when the class
            // is first used. Verbatim strings keep their line breaks, so a text written over two
            // lines reaches the user as two lines.
            TestInfoStrings = new Dictionary<TestCodes, string>()
            {
                { TestCodes.LCD, 
@"Bitte schauen Sie auf das LC-Display. Der Test war erfolgreich,
wenn Sie dort eine entsprechende Nachricht lesen können." },
                { TestCodes.Beeper, 
@"Der eingebaute Piepser sollte ein paar Töne von sich geben. Ist dies der Fall, so ist der Test bestanden." },
                { TestCodes.LED, 
@"Bitte beobachten Sie die LEDs. Wenn diese alle mindestens einmal geleuchtet haben,
war der Test erfolgreich." },
                { TestCodes.Temperature, 
@"Dieser Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.ExternalMemory, 
@"Dieser Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.I2CLEDs, 
@"Dieser Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.I2CMotor, 
@"VORSICHT: BEI DIESEM TEST BEWEGT SICH DER RP6!!! STELLEN SIE BITTE UNBEDINGT SICHER, DASS DIE KETTEN NICHT DEN BODEN BERÜHREN!!!

Der Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.Mic,
@"Dieser Test dauert etwa 10 Sekunden. Bitte machen Sie in dieser Zeit mehrfach lauten Krach, um anhand der Test-Protokoll-Ausgabe zu sehen, ob das Mikrofon ordnungsgemäß funktioniert. Hohe Werte deuten auf eine hohe Lautstärke hin." },
                { TestCodes.Motor, 
@"VORSICHT: BEI DIESEM TEST BEWEGT SICH DER RP6!!! STELLEN SIE BITTE UNBEDINGT SICHER, DASS DIE KETTEN NICHT DEN BODEN BERÜHREN!!!

Der Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.Battery, 
@"Dieser Test läuft vollautomatisch. Falls er fehlschlägt, steht dies im Test-Protokoll. In diesem Fall sind dort auch nähere Informationen zu finden." },
                { TestCodes.ACSTest,
@"Dieser Test dauert etwa 10 Sekunden. Bitte nähern Sie sich in dieser Zeit mehrfach mit der Hand der Front des Roboters, um anhand der LEDs und der Test-Protokoll-Ausgabe zu sehen, ob die Sensoren ordnungsgemäß funktionieren. " },
                { TestCodes.Bumper, 
@"Dieser Test dauert etwa 10 Sekunden. Bitte betätigen Sie in dieser Zeit mehrfach die Bumper, um anhand der LEDs und der Test-Protokoll-Ausgabe zu sehen, ob die Bumper ordnungsgemäß funktionieren." },
                { TestCodes.LightSensor, 
@"Dieser Test dauert etwa 10 Sekunden. Bitte nehmen Sie sich eine Taschenlampe und beobachten Sie anhand der LEDs und der Ausgabe des Test-Protokolls, ob sich die Werte der Lichtsensoren entsprechend der Beleuchtung ändern. Hohe Werte deuten auf eine hohe Helligkeit hin." }
            };
        }

        /// <summary>
        /// Returns an empty string for any code without an entry, so callers never get null from
        /// here.
        /// </summary>
        public static string GetTestInfoString(TestCodes code)
        {
            // ContainsKey avoids the KeyNotFoundException the indexer would throw for a missing
            // code.
            if (TestInfoStrings.ContainsKey(code))
            {
                return TestInfoStrings[code];
            }
            else
            {
                return "";
            }
        }
    }
}
