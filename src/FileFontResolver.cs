/*
 * Lets PDFsharp load fonts from local files. Both methods look the name up in Program.FONT_LIST
 * and read the same index from Program.FONT_DIR_LIST, falling back to index 0. Because of that
 * shared fallback, the face name that ResolveTypeface returns always maps back to a file in
 * GetFont.
 */
using System;
using System.IO;
using PdfSharp.Fonts;

namespace karenda
{
    // ./fonts/<フォルダ>/*.ttf のフォントをPDFsharpに渡す
    // フェイス名は拡張子なしのファイル名（Program.FONT_LIST）、ファイルは Program.FONT_DIR_LIST
    class FileFontResolver : IFontResolver
    {
        //-----------------------------------------------------------------------------
        // リストにない名前（古い設定のフォント等）は最初のフォントを使う
        //-----------------------------------------------------------------------------
        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            int inx = Array.IndexOf(Program.FONT_LIST, familyName);
            if (inx < 0) { inx = 0; }
            // The bold and italic flags are ignored, so every style of a family resolves to the
            // same face.
            return new FontResolverInfo(Program.FONT_LIST[inx]);
        }

        public byte[] GetFont(string faceName)
        {
            int inx = Array.IndexOf(Program.FONT_LIST, faceName);
            if (inx < 0) { inx = 0; }
            return File.ReadAllBytes(Program.FONT_DIR_LIST[inx]);
        }
    }
}
