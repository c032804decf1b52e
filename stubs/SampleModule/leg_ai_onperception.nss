// Placeholder script leg_ai_onperception of the sample module.
