// Placeholder script leg_ai_onspawn of the sample module.
