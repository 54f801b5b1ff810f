namespace VoiceRPA {
}
