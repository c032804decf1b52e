// Placeholder script leg_ai_ondeath of the sample module.
