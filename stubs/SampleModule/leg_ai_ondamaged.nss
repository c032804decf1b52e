// Placeholder script leg_ai_ondamaged of the sample module.
