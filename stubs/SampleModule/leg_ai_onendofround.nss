// Placeholder script leg_ai_onendofround of the sample module.
