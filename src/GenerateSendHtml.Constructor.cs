/*
 * Declares a class whose only member is a parameterless constructor with an empty body.
 */


namespace karenda {
    partial class GenerateSendHtml {
        public GenerateSendHtml() {

        } // public GenerateSendHtml() {
    } // class GenerateSendHtml {
} // namespace karenda {
