// Placeholder script leg_ai_onheartbeat of the sample module.
