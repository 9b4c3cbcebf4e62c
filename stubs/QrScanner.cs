// Stand-in for the QR SDK (QrScanner + SOLLENEX.QR): decoding is handed to ZXing.Net.
using System.Collections.Generic;
using System.Drawing;
using ZXing;

public class QrScanner
{
    public string Licensee { get; private set; }

    public void ActiveLicense(string name)
    {
        Licensee = name;
    }

    public SOLLENEX.QR[] Scan(Bitmap bitmap)
    {
        BarcodeReader reader = new BarcodeReader();
        reader.AutoRotate = true;
        reader.Options.TryHarder = true;
        reader.Options.PossibleFormats = new List<BarcodeFormat> { BarcodeFormat.QR_CODE };
        reader.Options.CharacterSet = "UTF-8";

        Result[] results = reader.DecodeMultiple(bitmap);
        if (results == null)
        {
            return new SOLLENEX.QR[0];
        }

        SOLLENEX.QR[] qrs = new SOLLENEX.QR[results.Length];
        for (int i = 0; i < results.Length; i++)
        {
            qrs[i] = new SOLLENEX.QR { text = results[i].Text };
        }
        return qrs;
    }
}

namespace SOLLENEX
{
    public class QR
    {
        public string text;
    }
}
