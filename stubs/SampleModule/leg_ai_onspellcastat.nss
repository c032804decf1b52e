// Placeholder script leg_ai_onspellcastat of the sample module.
