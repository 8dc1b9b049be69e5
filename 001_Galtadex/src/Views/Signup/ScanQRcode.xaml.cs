/*
 * Looks up a drug from a scanned barcode. Each scan result is moved to the main thread, its text
 * is read as a base-32 code and turned into a decimal string, and that string is passed to
 * ApiManager.GetDrugs. If the lookup succeeds with at least one drug, the first drug is published
 * through MessagingCenter as "PharmaScanned" and the page is popped; otherwise scanning is enabled
 * again. The barcodeFound flag, shared between scans, lets only one lookup run at a time.
 */
using System;
using System.Linq;
using Galtadex.Models;
using Galtadex.Models.WS;
using Galtadex.Utils;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using ZXing.Net.Mobile.Forms;

namespace Galtadex.Views.Signup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ScanQRcode : ContentPage
    {
        /// <summary>
        /// Set when a scan is accepted and cleared only when the lookup fails or finds no drugs, so
        /// scan callbacks that arrive while a lookup is pending are ignored.
        /// </summary>
        bool barcodeFound = false;
        public ScanQRcode()
        {
            InitializeComponent();
        }
        public async void Back(object sender, EventArgs e)
        {
            await Navigation.PopAsync();
        }
        void Handle_OnScanResult(ZXing.Result result)
        {
            // The flag is checked and set on the main thread, so queued callbacks run one after
            // another and only the first one starts a lookup.
            Device.BeginInvokeOnMainThread(async () => {
                if (barcodeFound){
                    return;
                }
                barcodeFound = true;
                var text = result.Text;
                text = ConvertFromCode39ToCode32(text);
                GetDrugsResponse res = await ApiManager.GetDrugs(text);
                if(res.IsSuccessful()){
                    if (res.Data.Drugs.Count > 0)
                    {
                        Galtadex.Models.Drug drug = res.Data.Drugs[0];
                        // Subscribers get the first matching drug with the App as sender, and the
                        // page pops only after the message is sent.
                        MessagingCenter.Send((App)Xamarin.Forms.Application.Current, "PharmaScanned", drug);
                        await Navigation.PopAsync();

                    }else{
                        (this as ScanQRcode).barcodeFound = false;
                    }
                }else{
                    (this as ScanQRcode).barcodeFound = false;
                }
            });
        }
        
        /// <summary>
        /// Reads the input as a base-32 number, most significant character first, and returns it in
        /// decimal. For example, "B1" reverses to ["1","B"], giving 1*1 + 10*32 = 321.
        /// </summary>
        string ConvertFromCode39ToCode32(string input){
            string[] characters = input.Select(x => x.ToString()).ToArray();
            // Reversing puts the least significant character at index 0, so index i has weight
            // 32^i.
            Array.Reverse(characters);
            long res = 0;
            for (var i = 0; i < characters.Length; i++)
            {
                var num = getNumForValue(characters[i]);
                var pow = (long)Math.Pow(32,i);
                res = res + (num * pow);
            }
            return res.ToString();
        }
        /// <summary>
        /// Returns 0 for inputs shorter than eight characters. Otherwise the first eight must be
        /// digits, or Int32.Parse throws. Digits at odd indices are doubled, and a two-digit
        /// product adds both of its digits. For "12345678", the even indices add 1+3+5+7=16 and the
        /// odd ones add 4+8+(1+2)+(1+6)=22, so the result is 38 % 10 = 8.
        /// </summary>
        int getCheckDigit(string input)
        {
            string[] characters = input.Select(x => x.ToString()).ToArray();
            if (characters.Length < 8)
            {
                return 0;
            }
            int s = 0;
            for (var i = 0; i < 8; i++)
            {
                int num = Int32.Parse(characters[i]);
                switch (i)
                {
                    case 1:
                    case 3:
                    case 5:
                    case 7:
                        num = num * 2;
                        if (num > 9)
                        {
                            string des = num.ToString();
                            s = s + Int32.Parse(des[0].ToString());
                            s = s + Int32.Parse(des[1].ToString());
                        }else{
                            s = s + num;
                        }
                        break;
                    default:
                        s = s + num;
                        break;
                }
            }
            int check = s % 10;
            return check;
        }
        /// <summary>
        /// Digits keep their value, and the consonants B to Z, with no vowels, map to 10 through
        /// 31. Lowercase letters and any other character give 0, the same as the digit 0.
        /// </summary>
        int getNumForValue(string value){
            if (value == "0")
            {
                return 0;
            }else if(value == "1"){
                return 1;
            }else if(value == "2"){
                return 2;
            }else if(value == "3"){
                return 3;
            }else if(value == "4"){
                return 4;
            }else if(value == "5"){
                return 5;
            }else if(value == "6"){
                return 6;
            }else if(value == "7"){
                return 7;
            }else if(value == "8"){
                return 8;
            }else if(value == "9"){
                return 9;
            }else if(value == "B"){
                return 10;
            }else if(value == "C"){
                return 11;
            }else if(value == "D"){
                return 12;
            }else if(value == "F"){
                return 13;
            }else if(value == "G"){
                return 14;
            }else if(value == "H"){
                return 15;
            }else if(value == "J"){
                return 16;
            }else if(value == "K"){
                return 17;
            }else if(value == "L"){
                return 18;
            }else if(value == "M"){
                return 19;
            }else if(value == "N"){
                return 20;
            }else if(value == "P"){
                return 21;
            }else if(value == "Q"){
                return 22;
            }else if(value == "R"){
                return 23;
            }else if(value == "S"){
                return 24;
            }else if(value == "T"){
                return 25;
            }else if(value == "U"){
                return 26;
            }else if(value == "V"){
                return 27;
            }else if(value == "W"){
                return 28;
            }else if(value == "X"){
                return 29;
            }else if(value == "Y"){
                return 30;
            }else if(value == "Z"){
                return 31;
            }else return 0;
        }
        /// <summary>
        /// Returns 1 for true and 0 for false.
        /// </summary>
        int fromBoolToInt(bool input){
            if(input){
                return 1;
            }else return 0;
        }
    }
}
